/*
 * Holds the settings for a new certificate, with a read overload and a write overload of the same
 * name for each value. The constructor sets a validity window from yesterday to ten years from
 * today, both at local midnight, along with a fixed subject name and a 4096-bit key; exportable
 * stays false.
 */
using System;
using System.Security.Cryptography.X509Certificates;

public sealed class CertificateOptions
{
    private DateTime notBefore;
    private DateTime notAfter;
    private X500DistinguishedName subject;
    private int keySize;
    private bool exportable;

    public CertificateOptions()
    {
        DateTime today = DateTime.Today;
        this.NotBefore(today.AddDays(-1.0));
        this.NotAfter(today.AddYears(10));
        this.Subject(new X500DistinguishedName(StringLookup.Lookup(795582784)));
        this.KeySize(4096);
    }

    public DateTime NotBefore()
    {
        return this.notBefore;
    }

    public void NotBefore(DateTime value)
    {
        this.notBefore = value;
    }

    public DateTime NotAfter()
    {
        return this.notAfter;
    }

    public void NotAfter(DateTime value)
    {
        this.notAfter = value;
    }

    public X500DistinguishedName Subject()
    {
        return this.subject;
    }

    public void Subject(X500DistinguishedName value)
    {
        this.subject = value;
    }

    public int KeySize()
    {
        return this.keySize;
    }

    public void KeySize(int value)
    {
        this.keySize = value;
    }

    public bool Exportable()
    {
        return this.exportable;
    }

    /// <summary>
    /// Nothing checks ranges here, so a NotAfter earlier than NotBefore or a zero key size is
    /// stored as given.
    /// </summary>
    public void Exportable(bool value)
    {
        this.exportable = value;
    }
}
