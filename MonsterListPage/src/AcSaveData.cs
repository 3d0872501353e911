/*
 * Persists individual game and account values through EasySave, one file per ESaveData id, with
 * each file name made by encrypting the id's number followed by its name. Public Save/Load pairs
 * wrap private typed helpers that only read or write the file. Most pairs first call
 * EnableEncryption, which sets EasySave's static encryption flag and password. The option, login,
 * sequence and age-check pairs instead use whatever settings EasySave holds at the time. Loads
 * check IsExists first and return a fixed default (0, false, empty string or empty array) when the
 * file is absent, while dungeon progress switches encryption off around its write or read and then
 * sets it back on.
 */
using System;
using Protocol;
using UnityEngine;

public class AcSaveData
{
  /// <summary>
  /// Each private Save helper writes one value under the derived file name and changes no
  /// encryption settings, so the caller must already have set the encryption state.
  /// </summary>
  private static void SaveInt(ESaveData aSaveId, int aValue)
  {
    EasySave.saveInt(aValue, _getEncryptFileName(aSaveId));
  }

  private static void SaveLong(ESaveData aSaveId, long aValue)
  {
    EasySave.saveLong(aValue, _getEncryptFileName(aSaveId));
  }

  private static void SaveULong(ESaveData aSaveId, ulong aValue)
  {
    EasySave.saveULong(aValue, _getEncryptFileName(aSaveId));
  }

  private static void SaveString(ESaveData aSaveId, string aValue)
  {
    EasySave.saveString(aValue, _getEncryptFileName(aSaveId));
  }

  /// <summary>
  /// Byte and array values go through EasySave's generic save, while scalar values use the typed
  /// save calls.
  /// </summary>
  private static void SaveByte(ESaveData aSaveId, byte[] aValue)
  {
    EasySave.save(aValue, _getEncryptFileName(aSaveId));
  }

  private static void SaveIntArray(ESaveData aSaveId, int[] aValue)
  {
    EasySave.save(aValue, _getEncryptFileName(aSaveId));
  }

  private static void SaveLongArray(ESaveData aSaveId, long[] aValue)
  {
    EasySave.save(aValue, _getEncryptFileName(aSaveId));
  }

  private static void SaveStringArray(ESaveData aSaveId, string[] aValue)
  {
    EasySave.save(aValue, _getEncryptFileName(aSaveId));
  }

  private static void SaveBool(ESaveData aSaveId, bool aValue)
  {
    EasySave.saveBool(aValue, _getEncryptFileName(aSaveId));
  }

  private static void SaveFloat(ESaveData aSaveId, float aValue)
  {
    EasySave.saveFloat(aValue, _getEncryptFileName(aSaveId));
  }

  private static void _saveWrapper(Action aFunc)
  {
    EasySave.encryptionOn = false;
    aFunc();
    EasySave.encryptionOn = true;
  }

  /// <summary>
  /// The plain name joins the numeric id and the enum name: an id with value 3 named USER_ID gives
  /// 3USER_ID before encryption. Save, Load, IsExists and DeleteSaveData all call this, so they
  /// reach the same file only while EncryptText gives the same output for the same input.
  /// </summary>
  private static string _getEncryptFileName(ESaveData aSaveId)
  {
    return AcCipherKey.EncryptText(((int) aSaveId).ToString() + aSaveId);
  }

  /// <summary>
  /// The Load helpers make no existence check; the public loaders test IsExists first, so a missing
  /// file yields their default instead of reaching EasySave.
  /// </summary>
  private static int LoadInt(ESaveData aSaveId)
  {
    return EasySave.loadInt(_getEncryptFileName(aSaveId));
  }

  private static long LoadLong(ESaveData aSaveId)
  {
    return EasySave.loadLong(_getEncryptFileName(aSaveId));
  }

  private static ulong LoadULong(ESaveData aSaveId)
  {
    return EasySave.loadULong(_getEncryptFileName(aSaveId));
  }

  private static string LoadString(ESaveData aSaveId)
  {
    return EasySave.loadString(_getEncryptFileName(aSaveId));
  }

  private static byte[] LoadByte(ESaveData aSaveId)
  {
    return EasySave.loadByteArray(_getEncryptFileName(aSaveId));
  }

  private static int[] LoadIntArray(ESaveData aSaveId)
  {
    return EasySave.loadIntArray(_getEncryptFileName(aSaveId));
  }

  private static long[] LoadLongArray(ESaveData aSaveId)
  {
    return EasySave.loadLongArray(_getEncryptFileName(aSaveId));
  }

  private static string[] LoadStringArray(ESaveData aSaveId)
  {
    return EasySave.loadStringArray(_getEncryptFileName(aSaveId));
  }

  private static bool LoadBool(ESaveData aSaveId)
  {
    return EasySave.loadBool(_getEncryptFileName(aSaveId));
  }

  private static float LoadFloat(ESaveData aSaveId)
  {
    return EasySave.loadFloat(_getEncryptFileName(aSaveId));
  }

  private static void _generateEncryptSaveData(Action aFunc, ESaveData aSaveId)
  {
    if (EasySave.fileExists(AcSaveData._getEncryptFileName(aSaveId)))
      return;
    if (!AcSaveData.IsExists(aSaveId.ToString()))
      return;
    aFunc();
  }

  /// <summary>
  /// Deleting an id that has no file returns without calling EasySave.
  /// </summary>
  public static void DeleteSaveData(ESaveData aSaveId)
  {
    if (!AcSaveData.IsExists(aSaveId))
      return;
    EasySave.deleteFile(_getEncryptFileName(aSaveId));
  }

  public static bool IsExists(ESaveData aSaveId)
  {
    return EasySave.fileExists(_getEncryptFileName(aSaveId));
  }

  /// <summary>
  /// Takes a file name as given, without deriving it from an id; LoadDungeonProgress passes a name
  /// it has already derived.
  /// </summary>
  public static bool IsExists(string aFileName)
  {
    return EasySave.fileExists(aFileName);
  }

  /// <summary>
  /// Encryption settings are static on EasySave, so this call affects every later save or load
  /// until something changes them again.
  /// </summary>
  public static void EnableEncryption()
  {
    EasySave.encryptionOn = true;
    EasySave.encryptionPassword = AcCipherKey.GetKey();
  }

  public static void SaveUserAccount(string aValue)
  {
    AcSaveData.EnableEncryption();
    AcSaveData.SaveString(ESaveData.USER_ACCOUNT, aValue);
  }

  public static string LoadUserAccount()
  {
    AcSaveData.EnableEncryption();
    // A missing account file reads as an empty string rather than null.
    return !AcSaveData.IsExists(ESaveData.USER_ACCOUNT) ? string.Empty : AcSaveData.LoadString(ESaveData.USER_ACCOUNT);
  }

  public static void DeleteUserAccount()
  {
    AcSaveData.EnableEncryption();
    AcSaveData.DeleteSaveData(ESaveData.USER_ACCOUNT);
  }

  public static void SaveUserId(ulong aValue)
  {
    AcSaveData.EnableEncryption();
    AcSaveData.SaveULong(ESaveData.USER_ID, aValue);
  }

  public static ulong LoadUserId()
  {
    AcSaveData.EnableEncryption();
    // An absent id file reads as zero.
    return !AcSaveData.IsExists(ESaveData.USER_ID) ? 0UL : AcSaveData.LoadULong(ESaveData.USER_ID);
  }

  public static void SaveUnlockStageId(int aValue)
  {
    AcSaveData.EnableEncryption();
    AcSaveData.SaveInt(ESaveData.UNLOCK_STAGE_ID, aValue);
  }

  public static int LoadUnlockStageId()
  {
    AcSaveData.EnableEncryption();
    return !AcSaveData.IsExists(ESaveData.UNLOCK_STAGE_ID) ? 0 : AcSaveData.LoadInt(ESaveData.UNLOCK_STAGE_ID);
  }

  public static void SaveFirstClear(bool aValue)
  {
    AcSaveData.EnableEncryption();
    AcSaveData.SaveBool(ESaveData.FIRST_CLEAR, aValue);
  }

  public static bool LoadFirstClear()
  {
    AcSaveData.EnableEncryption();
    // The && short-circuits, so an absent flag is false and no load is attempted.
    return AcSaveData.IsExists(ESaveData.FIRST_CLEAR) && AcSaveData.LoadBool(ESaveData.FIRST_CLEAR);
  }

  public static void SaveUnlockRaid(bool aValue)
  {
    AcSaveData.EnableEncryption();
    AcSaveData.SaveBool(ESaveData.UNLOCK_RAID, aValue);
  }

  public static bool LoadUnlockRaid()
  {
    AcSaveData.EnableEncryption();
    return AcSaveData.IsExists(ESaveData.UNLOCK_RAID) && AcSaveData.LoadBool(ESaveData.UNLOCK_RAID);
  }

  public static void SaveUnlockEvolution(bool aValue)
  {
    AcSaveData.EnableEncryption();
    AcSaveData.SaveBool(ESaveData.UNLOCK_EVOLUTION, aValue);
  }

  public static bool LoadUnlockEvolution()
  {
    AcSaveData.EnableEncryption();
    return AcSaveData.IsExists(ESaveData.UNLOCK_EVOLUTION) && AcSaveData.LoadBool(ESaveData.UNLOCK_EVOLUTION);
  }

  public static void SaveUserCharaIndex(int aValue)
  {
    AcSaveData.EnableEncryption();
    AcSaveData.SaveLong(ESaveData.USER_CHARAINDEX, aValue);
  }

  public static int LoadUserCharaIndex()
  {
    AcSaveData.EnableEncryption();
    return !AcSaveData.IsExists(ESaveData.USER_CHARAINDEX) ? 0 : AcSaveData.LoadInt(ESaveData.USER_CHARAINDEX);
  }

  public static void SaveUserFacebookId(long aId)
  {
    AcSaveData.EnableEncryption();
    AcSaveData.SaveLong(ESaveData.USER_FB_ID, aId);
  }

  public static long LoadUserFacebookId()
  {
    AcSaveData.EnableEncryption();
    return !AcSaveData.IsExists(ESaveData.USER_FB_ID) ? 0L : AcSaveData.LoadLong(ESaveData.USER_FB_ID);
  }

  public static void SaveStartScene(int aNextSceneId)
  {
    AcSaveData.EnableEncryption();
    AcSaveData.SaveInt(ESaveData.START_SCENE, aNextSceneId);
  }

  public static int LoadStartScene()
  {
    AcSaveData.EnableEncryption();
    return !AcSaveData.IsExists(ESaveData.START_SCENE) ? 0 : AcSaveData.LoadInt(ESaveData.START_SCENE);
  }

  public static void SaveStartMapData(int[] aMapData)
  {
    AcSaveData.EnableEncryption();
    AcSaveData.SaveIntArray(ESaveData.START_MAPDATA, aMapData);
  }

  public static int[] LoadStartMapData()
  {
    AcSaveData.EnableEncryption();
    // An absent file gives a zero-length array, so this branch never returns null.
    return !AcSaveData.IsExists(ESaveData.START_MAPDATA) ? new int[0] : AcSaveData.LoadIntArray(ESaveData.START_MAPDATA);
  }

  public static void SaveDungeonProgress(string aSaveData)
  {
    // Progress is stored without encryption, and the flag is turned back on afterwards whatever it
    // was before the call.
    EasySave.encryptionOn = false;
    EasySave.saveString(aSaveData, _getEncryptFileName(ESaveData.DG_PROGRESS));
    EasySave.encryptionOn = true;
  }

  public static string LoadDungeonProgress()
  {
    string aFileName = AcSaveData._getEncryptFileName(ESaveData.DG_PROGRESS);
    // The derived name is already at hand, so the string overload of IsExists is enough here.
    if (!AcSaveData.IsExists(aFileName))
      return string.Empty;
    // Reading must also have encryption off to match how SaveDungeonProgress wrote the file.
    EasySave.encryptionOn = false;
    string aSaveValue = EasySave.loadString(aFileName);
    EasySave.encryptionOn = true;
    return aSaveValue;
  }

  /// <summary>
  /// Unlike the account values, these writes do not call EnableEncryption first, so they follow the
  /// current EasySave encryption state.
  /// </summary>
  public static void SaveOption(AcOptionData aData)
  {
    AcSaveData.SaveBool(ESaveData.OPTION_QUICKMODE, aData.isQuickMode);
    AcSaveData.SaveFloat(ESaveData.OPTION_BGMVOLUME, aData.BGMVolume);
    AcSaveData.SaveFloat(ESaveData.OPTION_SEVOLUME, aData.SEVolume);
    AcSaveData.SaveBool(ESaveData.OPTION_POWERSAVE, aData.isPowerSave);
  }

  public static void LoadOption(AcOptionData aData)
  {
    // Each option is replaced only when its file exists, so fields with no saved file keep the
    // values already in aData.
    if (AcSaveData.IsExists(ESaveData.OPTION_QUICKMODE))
      aData.isQuickMode = AcSaveData.LoadBool(ESaveData.OPTION_QUICKMODE);
    if (AcSaveData.IsExists(ESaveData.OPTION_BGMVOLUME))
      aData.BGMVolume = Mathf.Clamp(AcSaveData.LoadFloat(ESaveData.OPTION_BGMVOLUME), 0.0f, 1f);
    if (AcSaveData.IsExists(ESaveData.OPTION_SEVOLUME))
      aData.SEVolume = Mathf.Clamp(AcSaveData.LoadFloat(ESaveData.OPTION_SEVOLUME), 0.0f, 1f);
    if (AcSaveData.IsExists(ESaveData.OPTION_POWERSAVE))
      aData.isPowerSave = AcSaveData.LoadBool(ESaveData.OPTION_POWERSAVE);
    // The language is set to Japanese on every load, whatever files are saved.
    aData.LanguageId = LanguageType.LANGUAGE_TYPE_JAPANESE;
  }

  public static void SaveLogin(AcLoginData aData)
  {
    AcSaveData.SaveInt(ESaveData.LOGIN_TYPE, (int) aData.LoginType);
  }

  public static void LoadLogin(AcLoginData aData)
  {
    if (!AcSaveData.IsExists(ESaveData.LOGIN_TYPE))
      return;
    // The stored int is cast straight back to ELOGIN_TYPE, mirroring the cast in SaveLogin.
    aData.LoginType = (ELOGIN_TYPE) AcSaveData.LoadInt(ESaveData.LOGIN_TYPE);
  }

  public static void SaveLoginFirstTerm()
  {
    // Only true is ever written; a player who never agreed has no file, which LoadLoginFirstTerm
    // reads as false.
    AcSaveData.SaveBool(ESaveData.LOGIN_AGREE_TERM, true);
  }

  public static bool LoadLoginFirstTerm()
  {
    return AcSaveData.IsExists(ESaveData.LOGIN_AGREE_TERM) && AcSaveData.LoadBool(ESaveData.LOGIN_AGREE_TERM);
  }

  public static void SaveSequenceConfirmedQuest(int[] aQuestIdList)
  {
    AcSaveData.SaveIntArray(ESaveData.SEQUENCE, aQuestIdList);
  }

  public static int[] LoadSequenceConfirmedQuest()
  {
    // Uses the same empty-array default as LoadStartMapData when no quest list was saved.
    return !AcSaveData.IsExists(ESaveData.SEQUENCE) ? new int[0] : AcSaveData.LoadIntArray(ESaveData.SEQUENCE);
  }

  public static void SaveHspIsAgeCheck(bool aIsEndAgeCheck)
  {
    AcSaveData.SaveBool(ESaveData.HSP_IS_END_AGE_CHECK, aIsEndAgeCheck);
  }

  public static bool LoadHspIsAgeCheck()
  {
    return AcSaveData.IsExists(ESaveData.HSP_IS_END_AGE_CHECK) && AcSaveData.LoadBool(ESaveData.HSP_IS_END_AGE_CHECK);
  }
}
