/*
 * Builds the picture book screen. Initialize recenters shared windows, sets the caption and starts
 * a coroutine that requests the user's monster collection, waits for the reply, and then fills the
 * monster list and the collection rate. The list shows every master monster with a nonzero
 * PictureBookId at its max level, not the user's own units; the reply only sets the stored
 * collection info and the rate. On a failed reply the coroutine logs and stops, so neither the
 * list nor the return button appears.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcPictureBookMenuManager : Singleton<AcPictureBookMenuManager>
{
    [SerializeField]
    private UILabel m_labelCaption;

    [SerializeField]
    private UILabel m_labelCollectionRate;

    [SerializeField]
    private MonsterListPage.PrivaNoMonsterList m_monsterList;

    public void Initialize()
    {
        // 図鑑ウィンドウのデフォルト座標を修正
        Singleton<AcYesNoWindow>.Instance.gameObject.transform.localPosition = Vector3.zero;
        Singleton<AcPurchaseMenu>.Instance.gameObject.transform.localPosition = Vector3.zero;
        Singleton<AcMonsterDetailWindow>.Instance.gameObject.transform.localPosition = Vector3.zero;

        m_labelCaption.text = AcMasterDataText.GetText("TX_MS_PICTURE_BOOK_CAPTION");
        m_labelCollectionRate.text = string.Empty;

        StartCoroutine(_initWait());
    }

    private IEnumerator _initWait()
    {
        List<AcMasterDataMonsterRecord> monsterRecordList = AcMasterDataMonster.GetMonsterDataAll();

        // 図鑑コレクションデータの取得（通信）
        AcPictureBookNetworkManager.AcReceiveDataGetUserMonsterCollectionList receiveData = null;
        // The limit is the master record count, so one request covers as many entries as there are
        // monsters, starting at offset 0.
        Singleton<AcPictureBookNetworkManager>.Instance.GetUserMonsterCollectionList(
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId,
            0, 
            monsterRecordList.Count,
            (data) =>
            {
                receiveData = data;
            }
        );

        // receiveData stays null until the request callback assigns it, and that assignment is the
        // only thing this wait checks.
        yield return new WaitWhile(() =>
            {
                return (receiveData == null);
            }
        );

        // 通信成功チェック
        if (receiveData.Header.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
        {
            LcLogger.Error(string.Format("MonsterEvolution Error : critical:{0}, header:{1}"
                , receiveData.Header.Header.critical_code.ToString()
                , receiveData.Header.Header.result_code.ToString()));
            yield break;
        }

        System.Collections.Generic.List<AcUnitInfo> unitList = new System.Collections.Generic.List<AcUnitInfo>();

        // 図鑑コレクションデータの更新
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.MonsterPictureBookInfo = receiveData.Data.monster_col_info;

        foreach ( AcMasterDataMonsterRecord record in monsterRecordList )
        {
            // Records with PictureBookId 0 are left out of the book and also out of the rate's
            // denominator.
            if ( 0 == record.PictureBookId )
            {
                continue;
            }

            Protocol.MonsterInfo monsterInfo = new Protocol.MonsterInfo();
            monsterInfo.monster_id = (int)record.Id;
            monsterInfo.monster_level = AcGameUtility.GetMonsterMaxLv(record);
            monsterInfo.monster_luck = 1;
            AcUnitInfo unitInfo = new AcUnitInfo( monsterInfo );
            unitList.Add( unitInfo );
        }


        // 図鑑モンスタープレハブ生成
        var sortInfo = new MonsterSortInfo();
        sortInfo.SortRule = EMonsterSortRule.PictureBook;
        m_monsterList.Initialize(unitList, _callbackTapMonsterIcon, sortInfo, null);

        // コレクション率表示
        int cnt = receiveData.Data.monster_col_info.Count;
        int max = unitList.Count;
        // This is an integer percentage and truncates: 45 collected of 150 gives 4500 / 150 = 30,
        // and 1 of 3 gives 33.
        int rate = ((cnt * 100) / max);
        m_labelCollectionRate.text = string.Format( AcMasterDataText.GetText("TX_MS_PICTURE_BOOK_COLLECTION_RATE"), rate );

        // 戻るボタン生成
        Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive( true );
        Singleton<AcCommonReturnButton>.Instance.SetData
        (
            AcMasterDataText.GetText("TX_MS_PICTURE_BOOK_RETURN_BTN"),
            _onTapReturn,
            EButtonType.NORMAL
        );
        Singleton<AcCommonReturnButton>.Instance.WindowOpen();
    }

    protected void _onTapReturn()
    {
        Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition("Monster");
    }

    /// <summary>
    /// Tapping an icon does nothing on this screen.
    /// </summary>
    private void _callbackTapMonsterIcon(AcMonsterIcon monsterIcon)
    {
    }

}
