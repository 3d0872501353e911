/*
 * Holds text obtained by decrypting a given string with AcCipherKey.
 */
using UnityEngine;

public class AcTextAsset : ScriptableObject
{
  public string text { get; set; }

  public void SetDecryptText(string aEncryptText)
  {
    this.text = AcCipherKey.DecryptText(aEncryptText);
  }
}
