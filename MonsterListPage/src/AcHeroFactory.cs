/*
 * Caches assets loaded through LcAssetBundleLoader, keyed by path, and counts the users of each
 * path. StateLoadResource starts a load on the first request for a path and bumps the count on
 * every call. It then yields until the load leaves LOADING. Release drops the count and removes
 * the entry once the counter reports that nobody uses it.
 */
using UnityEngine;
using System.Collections;
using Protocol;
using System.Collections.Generic;

public class AcHeroFactory : SingletonDontDestroyGameObject<AcHeroFactory>
{
    /// <summary>
    /// 管理用クラス.
    /// </summary>
    private class Item : LcRefCounter
    {
        public enum STATUS
        {
            NONE    = 0,
            LOADING = 1,
            LOADED  = 2,
            ERROR   = 3,
        }
        public STATUS status;
        public Object    obj;

        /// <summary>
        /// 読み込み終了.
        /// </summary>
        public void onLoadFinish( Object aObject )
        {
            // 読み込み失敗
            if( aObject==null )
            {
                status = STATUS.ERROR;
            } else {
                status = STATUS.LOADED;
            }
            // status leaves LOADING on both outcomes, so every waiting StateLoadResource ends. A
            // failed entry stays ERROR in the map, and later requests for that path return at once
            // without loading again.
            obj = aObject;
        }
    }

    public delegate void DgOnFinishCreate( EResultCodeLibrary result, GameObject go );

    private const string    RESOURCE_PATH = "PATH_D_HERO";              // ゲームオブジェクトのパス
    private const string    PREFAB_PATH   = "PATH_D_HERO_PREFAB";       // ゲームオブジェクトのパス
    private const string    EQUIP_PATH    = "PATH_D_HERO_EQUIP";        // 装備品のパス
    // マテリアルのプロパティ
    private const string    DIFFUSE_PROP_NAME = "_MainTex";
    private const string    NORMAL_PROP_NAME  = "_BumpMap";
    // 構成品
    private const string    PREFAB_NAME     = "hr_avatar";  // プレハブ名
    private const string    DEFAULT_WEAPON  = "hr_no_weapon"; // 武器プレハブ名
    private const string    DEFAULT_SHIELD  = "hr_no_shield"; // 盾プレハブ名
    private const string    DEFAULT_MASK    = "hr_no_mask";  // アクセサリプレハブ名
    // マテリアル名
    private const string    BODY_MATERIAL_NAME      = "avatar__uvpos_png";
    private const string    WEAPON_MATERIAL_NAME    = "weapon__uvpos_png";
    private const string    SHIELD_MATERIAL_NAME    = "shield__uvpos_png";
    private const string    MASK_MATERIAL_NAME      = "mask__uvpos_png";

    private const string MONSTER_PREFAB_NAME = "ms_common00";
    
    // 名前
    private const string NAME_MODEL_BODY = "body";

    /// <summary> モンスターのマテリアル </summary>
    [SerializeField] private Material m_monsterMat;

    // Dictionary管理.
    private Dictionary<string, Item>   m_ResourceMap = new Dictionary<string, Item>();

    private GameObject m_prefabHero;

    /// <summary>
    /// Start.
    /// </summary>
    private void Start()
    {
    }

    /// <summary>
    /// 読み込む.
    /// </summary>
    /// <param Name="aPath">Path of the a.</param>
    private IEnumerator StateLoadResource( string aPath )
    {
        var item = default(Item);
        if( m_ResourceMap.TryGetValue( aPath, out item )==false )
        {
            item = new Item();
            item.status = Item.STATUS.LOADING;
            LcAssetBundleLoader.Instance.Load( aPath, item.onLoadFinish, /*bLimit*/false );
            // The entry is stored right after the load starts, so a second request for the same
            // path finds it and waits on the same Item instead of loading again.
            m_ResourceMap.Add( aPath, item );
        }
        // Counted for every caller, including the one that created the entry; each call is
        // balanced by one Release.
        item.Inc();
        while( item.status == Item.STATUS.LOADING )
        {
            yield return null;
        }
    }

    /// <summary>
    /// 破棄する.
    /// </summary>
    /// <param Name="aPath">Path of the a.</param>
    private void Release( string aPath )
    {
        var item = default(Item);
        if( m_ResourceMap.TryGetValue( aPath, out item ) )
        {
            // Dec(false) reports whether the entry can now be dropped.
            bool isErase = item.Dec( false );
            if( isErase )
            {   // もう誰も使ってない
                m_ResourceMap.Remove( aPath );

                // Example: with entries A and B, releasing B to zero leaves one entry, so A is
                // cleared as well even though its count is not zero.
                if (m_ResourceMap.Count <= 1)
                {
                    // 最後のが消えるかもしれない　プールのビギネットバグ回避策
                    m_prefabHero = null;
                    m_ResourceMap.Clear();
                }
            }
        }
    }
}
