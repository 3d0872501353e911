// Stand-in for the Easy Save plug-in's static API (EasySave) as AcSaveData calls it: each value is
// kept in its own file under Application.persistentDataPath, named after the escaped save name.
// A file holds one byte telling whether it was written with encryption on, then the value in
// binary form (BinaryWriter), which with encryption on is AES-encrypted with a key made from
// encryptionPassword; a file is read back in the form it was written, with the current password.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public static class EasySave
{
    public static bool encryptionOn = false;
    public static string encryptionPassword = string.Empty;

    public static void saveInt(int aValue, string aName) { _save(aName, w => w.Write(aValue)); }
    public static void saveLong(long aValue, string aName) { _save(aName, w => w.Write(aValue)); }
    public static void saveULong(ulong aValue, string aName) { _save(aName, w => w.Write(aValue)); }
    public static void saveString(string aValue, string aName) { _save(aName, w => w.Write(aValue ?? string.Empty)); }
    public static void saveBool(bool aValue, string aName) { _save(aName, w => w.Write(aValue)); }
    public static void saveFloat(float aValue, string aName) { _save(aName, w => w.Write(aValue)); }

    public static void save(byte[] aValue, string aName)
    {
        _save(aName, w => { w.Write(aValue.Length); w.Write(aValue); });
    }

    public static void save(int[] aValue, string aName)
    {
        _save(aName, w => { w.Write(aValue.Length); foreach (int v in aValue) w.Write(v); });
    }

    public static void save(long[] aValue, string aName)
    {
        _save(aName, w => { w.Write(aValue.Length); foreach (long v in aValue) w.Write(v); });
    }

    public static void save(string[] aValue, string aName)
    {
        _save(aName, w => { w.Write(aValue.Length); foreach (string v in aValue) w.Write(v ?? string.Empty); });
    }

    public static int loadInt(string aName) { return _load(aName, r => r.ReadInt32()); }
    public static long loadLong(string aName) { return _load(aName, r => r.ReadInt64()); }
    public static ulong loadULong(string aName) { return _load(aName, r => r.ReadUInt64()); }
    public static string loadString(string aName) { return _load(aName, r => r.ReadString()); }
    public static bool loadBool(string aName) { return _load(aName, r => r.ReadBoolean()); }
    public static float loadFloat(string aName) { return _load(aName, r => r.ReadSingle()); }
    public static byte[] loadByteArray(string aName) { return _load(aName, r => r.ReadBytes(r.ReadInt32())); }

    public static int[] loadIntArray(string aName)
    {
        return _load(aName, r => { int[] a = new int[r.ReadInt32()]; for (int i = 0; i < a.Length; ++i) a[i] = r.ReadInt32(); return a; });
    }

    public static long[] loadLongArray(string aName)
    {
        return _load(aName, r => { long[] a = new long[r.ReadInt32()]; for (int i = 0; i < a.Length; ++i) a[i] = r.ReadInt64(); return a; });
    }

    public static string[] loadStringArray(string aName)
    {
        return _load(aName, r => { string[] a = new string[r.ReadInt32()]; for (int i = 0; i < a.Length; ++i) a[i] = r.ReadString(); return a; });
    }

    public static bool fileExists(string aName)
    {
        return File.Exists(_path(aName));
    }

    public static void deleteFile(string aName)
    {
        File.Delete(_path(aName));
    }

    private static string _path(string aName)
    {
        return Path.Combine(Application.persistentDataPath, Uri.EscapeDataString(aName));
    }

    private static void _save(string aName, Action<BinaryWriter> aWrite)
    {
        MemoryStream value = new MemoryStream();
        using (BinaryWriter w = new BinaryWriter(value, Encoding.UTF8))
        {
            aWrite(w);
        }
        byte[] payload = value.ToArray();
        bool isEncrypted = encryptionOn;
        if (isEncrypted)
        {
            using (Aes aes = _createAes())
            {
                aes.GenerateIV();
                byte[] cipher = aes.EncryptCbc(payload, aes.IV);
                payload = new byte[aes.IV.Length + cipher.Length];
                Buffer.BlockCopy(aes.IV, 0, payload, 0, aes.IV.Length);
                Buffer.BlockCopy(cipher, 0, payload, aes.IV.Length, cipher.Length);
            }
        }
        byte[] file = new byte[payload.Length + 1];
        file[0] = (byte)(isEncrypted ? 1 : 0);
        Buffer.BlockCopy(payload, 0, file, 1, payload.Length);
        Directory.CreateDirectory(Application.persistentDataPath);
        File.WriteAllBytes(_path(aName), file);
    }

    private static T _load<T>(string aName, Func<BinaryReader, T> aRead)
    {
        byte[] file = File.ReadAllBytes(_path(aName));
        byte[] payload = new byte[file.Length - 1];
        Buffer.BlockCopy(file, 1, payload, 0, payload.Length);
        if (file[0] == 1)
        {
            using (Aes aes = _createAes())
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Buffer.BlockCopy(payload, 0, iv, 0, iv.Length);
                byte[] cipher = new byte[payload.Length - iv.Length];
                Buffer.BlockCopy(payload, iv.Length, cipher, 0, cipher.Length);
                payload = aes.DecryptCbc(cipher, iv);
            }
        }
        using (BinaryReader r = new BinaryReader(new MemoryStream(payload), Encoding.UTF8))
        {
            return aRead(r);
        }
    }

    private static Aes _createAes()
    {
        Aes aes = Aes.Create();
        aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(encryptionPassword ?? string.Empty));
        return aes;
    }
}
