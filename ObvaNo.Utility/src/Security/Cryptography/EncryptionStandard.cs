namespace ObvaNo.Utility.Security.Cryptography
{
    //Do not change it
    public enum EncryptionStandard
    {
        DES = 1,
        AES = 2
    }
}
