using System.Security.Cryptography;
using System.Text;

/// <summary>
/// 文字列の暗号化
/// </summary>
/// <remarks>
/// The key of the game's encrypted literals (text table names and paths) is not in the source,
/// so they cannot be read: DecryptText gives an empty string, and what they would name stays
/// unloaded. EncryptText gives a stable one-way name (SHA-256 in hex), so each save slot keeps
/// its file from run to run. GetKey gives the save files' password, a value of this client that
/// is not derived from the hidden key.
/// </remarks>
public static class AcCipherKey
{
    private const string SAVE_DATA_KEY = "AcSaveData.EasySave";

    /// <summary>
    /// 暗号化 (一方向)
    /// </summary>
    public static string EncryptText(string aText)
    {
        using (SHA256 sha = SHA256.Create())
        {
            byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(aText));
            StringBuilder builder = new StringBuilder(hash.Length * 2);
            foreach (byte b in hash)
            {
                builder.Append(b.ToString("x2"));
            }
            return builder.ToString();
        }
    }

    /// <summary>
    /// 復号 (鍵が無いので空文字)
    /// </summary>
    public static string DecryptText(string aEncryptText)
    {
        return string.Empty;
    }

    /// <summary>
    /// 保存データのパスワード
    /// </summary>
    public static string GetKey()
    {
        return SAVE_DATA_KEY;
    }
}
