/*
 * The raid top screen. Initialize sets the labels, starts loading the banner, and adds open and
 * close tweens to every object in m_objList. Open runs the base window opening, then fades and
 * slides the objects in one by one before showing the return button. Close starts the reverse
 * slide while the window closes. Its buttons ask AcRaidMenuManager to switch to the list screens,
 * and the return button goes back to Home.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// レイドトップ
/// </summary>
public class AcRaidMenu : AcRaidMenuBase
{
    /// <summary>
    /// Decides whether _cutInOut shows objects before the tweens or hides them after.
    /// </summary>
    private enum ETweenType
    {
        Open = 0,
        Close = 1,
    }

    /// <summary>
    /// Shared tween values: the Y offset of the slide, the length of each tween, and the delay
    /// between starting one object and the next.
    /// </summary>
    [System.Serializable]
    public class TweenSetting
    {
        public float m_tweenPositionY;
        public float m_tweenDisplayTime;
        public float m_tweenWaitTime;
    }


    /// <summary>
    /// 「レイド」タイトルテキスト
    /// </summary>
    [SerializeField]
    private UILabel m_labelTitle;

    /// <summary>
    /// 「救援を要請する」テキスト
    /// </summary>
    [SerializeField]
    private UILabel m_labelSummon;

    /// <summary>
    /// 「救援を要請する」情報テキスト
    /// </summary>
    [SerializeField]
    private UILabel m_labelSummonInfo;
    
    /// <summary>
    /// 「レイドクエストに参加する」テキスト
    /// </summary>
    [SerializeField]
    private UILabel m_labelSelect;

    /// <summary>
    /// 「レイドクエストに参加する」情報テキスト
    /// </summary>
    [SerializeField]
    private UILabel m_labelSelectInfo;
    
    /// <summary>
    /// 「開催終了(結果/報酬受取)」テキスト	
    /// </summary>
    [SerializeField]
    private UILabel m_labelEnd;
    
    /// <summary>
    /// 「募集/結果/報酬(レイドキャラ選択枠)」テキスト
    /// </summary>
    [SerializeField]
    private UILabel m_labelRecordTitle;
    
    /// <summary>
    /// 「募集/結果/報酬(レイドキャラ選択枠)」情報テキスト
    /// </summary>
    [SerializeField]
    private UILabel m_labelRecordInfo;

    /// <summary>
    /// バナーテクスチャ
    /// </summary>
    [SerializeField]
    private UITexture m_banner;

    /// <summary>
    /// TweenPositionを使う項目の配列
    /// </summary>
    [SerializeField]
    private GameObject[] m_objList;

    /// <summary>
    /// Tween設定
    /// </summary>
    [SerializeField]
    private TweenSetting m_tweenSetting;
    
    /// <summary>
    /// 開くTweenPositionの配列
    /// </summary>
    private List<TweenPosition> m_openTweenPositons = new List<TweenPosition>();
    /// <summary>
    /// Index-aligned with m_openTweenPositons and m_objList; _cutInOut uses the same index for all
    /// three.
    /// </summary>
    private List<TweenAlpha> m_openTweenAlphas = new List<TweenAlpha>();

    /// <summary>
    /// 閉じるTweenPositionの配列
    /// </summary>
    private List<TweenPosition> m_closeTweenPositons = new List<TweenPosition>();
    /// <summary>
    /// Index-aligned with m_closeTweenPositons.
    /// </summary>
    private List<TweenAlpha> m_closeTweenAlphas = new List<TweenAlpha>();


    /// <summary>
    /// Help pages that _helpOpen shows in this order, skipping any already read.
    /// </summary>
    readonly List<int> HELP_ID_LIST = new List<int>(){
	    2140,
    };


    /// <summary>
    /// Sets m_ready only at the end, which AcRaidMenuManager polls before it initializes the next
    /// menu. The banner loads in parallel and is not waited for.
    /// </summary>
    public override void Initialize()
    {
        // バナー
        StartCoroutine(this._setBanner(AcMasterDataText.GetText("TX_RAID_TOP_BANNER_URL")));

        // テキスト
        this.m_labelTitle.text = AcMasterDataText.GetText("TX_RAID_TOP_TITLE");
        this.m_labelSummon.text = AcMasterDataText.GetText("TX_RAID_TOP_SUMMON_BUTTON");
        this.m_labelSummonInfo.text = AcMasterDataText.GetText("TX_RAID_TOP_SUMMON_INFO");
        this.m_labelSelect.text = AcMasterDataText.GetText("TX_RAID_TOP_SELECT_BUTTON");
        this.m_labelSelectInfo.text = AcMasterDataText.GetText("TX_RAID_TOP_SELECT_INFO");
        this.m_labelEnd.text = AcMasterDataText.GetText("TX_RAID_TOP_REWARD_BUTTON");

        // ReturnBtnテキスト
        this.m_returnBtnText = AcMasterDataText.GetText("TX_RAID_MENU_TITLE");

        // Each object gets four disabled tweens. Opening slides from the offset position to the
        // original with alpha 0 to 1; closing does the reverse. With localPosition y 100 and an
        // offset of 50, the object opens from 150 to 100 and closes from 100 to 150.
        foreach(GameObject obj in this.m_objList)
        {
            // 開く時のTween設定
            obj.SetActive(false);
            TweenPosition tp = obj.AddComponent<TweenPosition>();
            // Kept disabled so it does not play on add; _cutInOut enables it.
            tp.enabled = false;
            tp.from = obj.transform.localPosition;
            tp.from.y += this.m_tweenSetting.m_tweenPositionY;
            tp.to = obj.transform.localPosition;
            tp.duration = this.m_tweenSetting.m_tweenDisplayTime;
            this.m_openTweenPositons.Add(tp);

            TweenAlpha ta = obj.AddComponent<TweenAlpha>();
            ta.enabled = false;
            ta.duration = this.m_tweenSetting.m_tweenDisplayTime;
            ta.from = 0.0f;
            ta.to = 1.0f;
            this.m_openTweenAlphas.Add(ta);

            // 閉じる時のTween設定
            TweenPosition ctp = obj.AddComponent<TweenPosition>();
            ctp.enabled = false;
            ctp.from = obj.transform.localPosition;
            ctp.to = obj.transform.localPosition;
            ctp.to.y += this.m_tweenSetting.m_tweenPositionY;
            ctp.duration = this.m_tweenSetting.m_tweenDisplayTime;
            this.m_closeTweenPositons.Add(ctp);

            TweenAlpha cta = obj.AddComponent<TweenAlpha>();
            cta.enabled = false;
            cta.duration = this.m_tweenSetting.m_tweenDisplayTime;
            cta.from = 1.0f;
            cta.to = 0.0f;
            this.m_closeTweenAlphas.Add(cta);
        }

        this.m_ready = true;
    }

    /// <summary>
    /// 表示開始処理
    /// </summary>
    /// <param name="aUiCamera">UIカメラ</param>
    /// <param name="aPlaySe">SEを鳴らす処理(カーテンが開いた時に鳴らす)</param>
    /// <returns>null</returns>
    public override IEnumerator Open(UICamera aUiCamera, System.Action aPlaySe)
    {
        // Follows the base Open but adds the cut-in after the curtain. The camera stays disabled
        // until OnFinishedTween enables it again.
        this.m_uiCamera = aUiCamera;
        this.m_uiCamera.enabled = false;

        yield return null;

        this.WindowOpen();

        if(null != aPlaySe)
        {
            aPlaySe();
        }

        // カーテンが開くまで待つ
        while(false == this.IsOpenComplete())
        {
            yield return null;
        }

        // The return button appears only after every object has finished its cut-in.
        yield return StartCoroutine(this._cutInOut(ETweenType.Open, this.m_openTweenPositons, this.m_openTweenAlphas));

        // 戻るボタンを表示
        Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
        Singleton<AcCommonReturnButton>.Instance.SetData(this.m_returnBtnText, this._onTapReturn, EButtonType.NORMAL);
        Singleton<AcCommonReturnButton>.Instance.WindowOpen();
    }

    /// <summary>
    /// メニュー開始時に呼ばれる
    /// </summary>
    public override void OnStartMenu()
    {
        // Help runs as a separate coroutine once ChangeMenu has finished opening this menu.
        StartCoroutine(_helpOpen());
    }

    /// <summary>
    /// ヘルプを開く
    /// </summary>
    private IEnumerator _helpOpen()
    {
	    // 表示するヘルプがなくなったら開かない
	    bool openHelp;
	    // Each unread id opens the panel and waits until its close callback clears the flag, so
	    // helps appear one after another.
	    foreach(int id in HELP_ID_LIST){
		    // 読んでいるのなら次に行く
		    if(true == Singleton<AcHelpPanel>.Instance.IsReadHelp(id))
		    {
			    continue;
    	    }
		    // Set before OpenHelp, so a callback that runs during the call can still clear it.
		    openHelp = true;
		    
		    Singleton<AcHelpPanel>.Instance.OpenHelp(id, delegate() {
		        openHelp = false;
		    });
		
		    while(openHelp)
		    {
			    // Yielding 0 waits one frame, the same as null.
			    yield return 0;
    	    }
	    }
    }

    /// <summary>
    /// 閉じる、開く演出
    /// </summary>
    /// <param name="aTweenType">閉じるか開くか</param>
    /// <param name="aTweenPositons">TweenPositonかClose用TweenPosition</param>
    /// <returns>null</returns>
    private IEnumerator _cutInOut(ETweenType aTweenType, List<TweenPosition> aTweenPositons, List<TweenAlpha> aTweenAlphas)
    {
        // Starts each object's pair of tweens and then waits m_tweenWaitTime. With 4 objects and
        // 0.1 s, the last one starts 0.3 s after the first.
        for(int i = 0;i < this.m_objList.Length;++i)
        {
            if(ETweenType.Open == aTweenType)
            {
                // TweenPositionを使う項目の配列を表示
                aTweenPositons[i].gameObject.SetActive(true);
            }

            // Tweenスタート
            aTweenPositons[i].enabled = true;
            // Rewinds to the from values so the tween replays on every open or close.
            aTweenPositons[i].ResetToBeginning();
            aTweenAlphas[i].enabled = true;
            aTweenAlphas[i].ResetToBeginning();

            // Tweenを遅らせるタイマー
            yield return new WaitForSeconds(this.m_tweenSetting.m_tweenWaitTime);
        }

        // Tween終了待ち
        for(int i = 0;i < this.m_objList.Length;++i)
        {
            // Waits for each position tween to switch itself off when it ends. The alpha tween has
            // the same length and is not checked.
            while(true == aTweenPositons[i].enabled)
            {
                yield return null;
            }

            if(ETweenType.Close == aTweenType)
            {
                // TweenPositionを使う項目の配列を非表示
                aTweenPositons[i].gameObject.SetActive(false);
            }
        }

        LcLogger.Debug("終了=" + aTweenType.ToString());
    }

    /// <summary>
    /// 表示終了処理
    /// </summary>
    /// <returns>null</returns>
    public override IEnumerator Close()
    {		
        // 戻るボタンを非表示
        Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
        Singleton<AcCommonReturnButton>.Instance.WindowClose();
        StartCoroutine(this._cutInOut(ETweenType.Close, this.m_closeTweenPositons, this.m_closeTweenAlphas));

        this.WindowClose();

        // カーテンが開くまで待つ
        while(false == this.IsOpen())
        {
            yield return null;
        }
    }

    /// <summary>
    /// 救援要請一覧ボタンを押した時のイベント
    /// </summary>
    public void OnClickRecallList()
    {
        // Runs the manager's ChangeMenu coroutine on this component.
        StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.SummonList));
    }

    /// <summary>
    /// 参加選択一覧ボタンを押した時のイベント
    /// </summary>
    public void OnClickSelectList()
    {
        StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.SelectList));
    }

    /// <summary>
    /// 開催終了一覧ボタンを押した時のイベント
    /// </summary>
    public void OnClickExpireList()
    {
        StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.EndList));
    }

    /// <summary>
    /// バナーテクスチャを動的に設定する
    /// </summary>
    /// <param name="aBannerUrl">バナーURL</param>
    /// <returns>null</returns>
    private IEnumerator _setBanner(string aBannerUrl)
    {
        // Stays null if the banner manager returns none, and the banner then gets a null texture.
        Texture2D tex = null;

        bool isEnd = false;
        // The URL from master text is converted before the request.
        string url = AcGameUtility.ConvertURL(aBannerUrl);
        Singleton<AcBannerImageManager>.Instance.RequestBannerImage(url, delegate(Texture2D aTex) {
            tex = aTex;
            isEnd = true;
        });

        // Polls each frame until the request callback sets isEnd.
        while(false == isEnd)
        {
            yield return null;
        }

        this.m_banner.mainTexture = tex;
    }

    /// <summary>
    /// ボタンを押した時の戻る処理
    /// </summary>
    protected override void _onTapReturn()
    {
        // レイドを終了してメニューを戻る
        StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeSecene(ESceneName.Home));
    }
}
