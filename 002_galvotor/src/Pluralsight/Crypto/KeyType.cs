/*
 * Names two key kinds, Exchange and Signature, with the explicit values 1 and 2.
 */
namespace Pluralsight.Crypto
{
    public enum KeyType
    {
        Exchange = 1,
        Signature = 2,
    }
}
