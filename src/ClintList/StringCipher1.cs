using System.Buffers.Text;
using System.Security.Cryptography;
using System.Text;

namespace TellaNex.ClintList
{
    /// <summary>
    /// The cipher of the licence message that a desktop client sends to api/ADDClint1/{AE}
    /// ("PubLogCompName|PubComp_Add1|PubComp_Phone|PubComp_PinCode|PubComp_City|PubSerialKey|sisid").
    /// AES-256-GCM under a key derived from the pass phrase (PBKDF2-HMAC-SHA256, 10,000 rounds, a
    /// random 16-byte salt); the text is Base64url without padding of
    /// salt (16) | nonce (12) | tag (16) | cipher text, so it travels as one URL path segment.
    /// A wrong pass phrase or an altered text fails the tag, and Decrypt throws.
    /// </summary>
    public class StringCipher1
    {
        private const int SaltSize = 16, NonceSize = 12, TagSize = 16, KeySize = 32, Iterations = 10000;

        public string Encrypt(string plainText, string passPhrase)
        {
            var plain = Encoding.UTF8.GetBytes(plainText);
            var data = new byte[SaltSize + NonceSize + TagSize + plain.Length];
            RandomNumberGenerator.Fill(data.AsSpan(0, SaltSize + NonceSize));
            using (var aes = new AesGcm(Key(passPhrase, data.AsSpan(0, SaltSize)), TagSize))
                aes.Encrypt(data.AsSpan(SaltSize, NonceSize), plain, data.AsSpan(SaltSize + NonceSize + TagSize),
                    data.AsSpan(SaltSize + NonceSize, TagSize));
            return Base64Url.EncodeToString(data);
        }

        public string Decrypt(string cipherText, string passPhrase)
        {
            var data = Base64Url.DecodeFromChars(cipherText.Trim().TrimEnd('=').Replace('+', '-').Replace('/', '_'));
            if (data.Length < SaltSize + NonceSize + TagSize)
                throw new CryptographicException("The licence message is too short.");
            var plain = new byte[data.Length - SaltSize - NonceSize - TagSize];
            using (var aes = new AesGcm(Key(passPhrase, data.AsSpan(0, SaltSize)), TagSize))
                aes.Decrypt(data.AsSpan(SaltSize, NonceSize), data.AsSpan(SaltSize + NonceSize + TagSize),
                    data.AsSpan(SaltSize + NonceSize, TagSize), plain);
            return Encoding.UTF8.GetString(plain);
        }

        private static byte[] Key(string passPhrase, ReadOnlySpan<byte> salt) =>
            Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(passPhrase), salt, Iterations, HashAlgorithmName.SHA256, KeySize);
    }
}
