/*
 * Holds the settings for a certificate request (validity window, subject name, key size and an
 * exportable flag) behind Get/Set pairs; the constructor fills in defaults, and the setters accept
 * any value without checks.
 */
using System;
using System.Security.Cryptography.X509Certificates;

public sealed class CertificateRequestOptions
{
    private DateTime _validFrom;
    private DateTime _validTo;
    private X500DistinguishedName _subject;
    private int _keySize;
    private bool _exportable;

    public CertificateRequestOptions()
    {
        // Defaults run from yesterday's midnight to the same date ten years on, because
        // DateTime.Today has no time part. The key size is 4096 and exportable stays false.
        DateTime today = DateTime.Today;
        this.SetValidFrom(today.AddDays(-1));
        this.SetValidTo(today.AddYears(10));
        this.SetSubject(new X500DistinguishedName("CN=Petro"));
        this.SetKeySize(4096);
    }

    public DateTime GetValidFrom()
    {
        return this._validFrom;
    }

    public void SetValidFrom(DateTime value)
    {
        this._validFrom = value;
    }

    public DateTime GetValidTo()
    {
        return this._validTo;
    }

    public void SetValidTo(DateTime value)
    {
        this._validTo = value;
    }

    public X500DistinguishedName GetSubject()
    {
        return this._subject;
    }

    public void SetSubject(X500DistinguishedName value)
    {
        this._subject = value;
    }

    public int GetKeySize()
    {
        return this._keySize;
    }

    public void SetKeySize(int value)
    {
        this._keySize = value;
    }

    public bool GetExportable()
    {
        return this._exportable;
    }

    public void SetExportable(bool value)
    {
        this._exportable = value;
    }
}
