/*
 * Records which scene the game should start in next, together with map position data, and persists
 * both through AcSaveData. Each setter returns without saving when the current scene id and one
 * map field already match. Load reads back the six-slot int array that Save writes.
 */
using System;

[Serializable]
public class AcStartData
{
  public EStartSceneID NextSceneId;
  public AcMapData MapData = new AcMapData();

  public string NextSceneName
  {
    get
    {
      string[] strArray = new string[4]{ "Map", "Town", "Dungeon", "Map" };
      // NextSceneId is used directly as an index into four names, so values outside 0 to 3 throw
      // IndexOutOfRangeException.
      return strArray[(int) this.NextSceneId];
    }
  }

  public void SetToStartDefault()
  {
    if (this.NextSceneId == EStartSceneID.SSID_DEFAULT)
      return;
    this.NextSceneId = EStartSceneID.SSID_DEFAULT;
    this.Save();
  }

  public void SetToStartDungeon()
  {
    if (this.NextSceneId == EStartSceneID.SSID_DUNGEON && this.MapData.StageId == SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId)
      return;
    this.NextSceneId = EStartSceneID.SSID_DUNGEON;
    this.MapData = SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData;
    this.Save();
  }

  public void SetToStartWorldSelect()
  {
    if (this.NextSceneId == EStartSceneID.SSID_MAP && this.MapData.Level == AcMapData.ELevel.MAP)
      return;
    this.NextSceneId = EStartSceneID.SSID_MAP;
    this.MapData = SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData;
    this.MapData.Level = AcMapData.ELevel.MAP;
    this.Save();
  }

  public void Load()
  {
    this.NextSceneId = (EStartSceneID) AcSaveData.LoadStartScene();
    int[] mapData = AcSaveData.LoadStartMapData();
    // A missing or empty array leaves MapData untouched.
    if (mapData == null || 0 >= mapData.Length)
      return;
    this.MapData.MapId = mapData[0];
    // Slots 1 and 3 are not read back. A saved array of 5, 0, 12, 12, 1, 3 gives MapId 5, StageId
    // 12, Level 1 and EventId 3.
    this.MapData.StageId = mapData[2];
    // Four-element saves have no Level.
    if (mapData.Length <= 4)
      return;
    this.MapData.Level = (AcMapData.ELevel) mapData[4];
    if (mapData.Length <= 5)
      return;
    this.MapData.EventId = mapData[5];
  }

  private void Save()
  {
    AcSaveData.SaveStartScene((int) this.NextSceneId);
    int[] aMapData = new int[6]
    {
      this.MapData.MapId,
      0,
      this.MapData.StageId,
      this.MapData.StageId,
      (int) this.MapData.Level,
      this.MapData.EventId
    };
    AcSaveData.SaveStartMapData(aMapData);
  }
}
