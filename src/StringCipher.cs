namespace TellaNex;

/// <summary>
/// The cipher of the bill links (QRURL): the save handlers encrypt "VNo|Id" and append it to
/// "...?url="; the bill pages decrypt it with the same pass phrase and read the id after '|'.
/// The format is that of <see cref="ClintList.StringCipher1"/>: AES-256-GCM under a key derived from
/// the pass phrase (PBKDF2-HMAC-SHA256, 10,000 rounds, random 16-byte salt), Base64url without
/// padding of salt | nonce | tag | cipher text, so it needs no escaping in a URL. A wrong pass
/// phrase or an altered text throws.
/// </summary>
public static class StringCipher
{
    /// <summary>The pass phrase of the OPD, OPD charges, IPD and refund links (setting BillLinks:PassKey).</summary>
    public static string BillLinkKey { get; set; }

    /// <summary>The pass phrase of the lab bill page's links (setting BillLinks:LabPassKey).</summary>
    public static string LabBillLinkKey { get; set; }

    public static string EncryptString(string key, string plainText) => new ClintList.StringCipher1().Encrypt(plainText, key);

    public static string DecryptString(string key, string cipherText) => new ClintList.StringCipher1().Decrypt(cipherText, key);
}
