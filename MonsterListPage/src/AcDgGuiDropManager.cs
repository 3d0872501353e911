/*
 * Routes each kind of dungeon reward to its own counter display and plays a pickup sound. The four
 * monster rarity methods share one item sound, while gold and gems each have their own. Each Add
 * method forwards the amount to AcDgGuiDropResource.AddValue. That method adds the amount to the
 * counter's running total and animates the change, so repeated calls accumulate rather than
 * replace.
 */
#region @using

using UnityEngine;

#endregion

/// <summary>
/// ダンジョンの取得した報酬処理
/// </summary>
public class AcDgGuiDropManager : Singleton<AcDgGuiDropManager>
{
    #region-- field --

    /// <summary>
    /// Rarities 1 and 2 share this single counter, so both tiers add to one total.
    /// </summary>
    [SerializeField] AcDgGuiDropResource m_dropMsRarity1_2 = null;
    [SerializeField] AcDgGuiDropResource m_dropMsRarity3 = null;
    [SerializeField] AcDgGuiDropResource m_dropMsRarity4 = null;
    [SerializeField] AcDgGuiDropResource m_dropMsRarity5 = null;
    [SerializeField] AcDgGuiDropResource m_dropGold = null;
    [SerializeField] AcDgGuiDropResource m_dropGem = null;

    #endregion

    #region-- public method --

    public void AddMsRarity1_2(int aValue)
    {
        m_dropMsRarity1_2.AddValue(aValue);
        // The sound is looked up by the enum member's name string; the three trailing arguments
        // are the same in every call in this class.
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_get_item.ToString(), 0f, 0f, false);
    }

    public void AddMsRarity3(int aValue)
    {
        m_dropMsRarity3.AddValue(aValue);
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_get_item.ToString(), 0f, 0f, false);
    }

    public void AddMsRarity4(int aValue)
    {
        m_dropMsRarity4.AddValue(aValue);
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_get_item.ToString(), 0f, 0f, false);
    }

    public void AddMsRarity5(int aValue)
    {
        m_dropMsRarity5.AddValue(aValue);
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_get_item.ToString(), 0f, 0f, false);
    }

    public void AddGold(int aValue)
    {
        m_dropGold.AddValue(aValue);
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_get_gold.ToString(), 0f, 0f, false);
    }

    public void AddGem(int aValue)
    {
        m_dropGem.AddValue(aValue);
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_get_gem.ToString(), 0f, 0f, false);
    }

    #endregion
}
