/*
 * Options window for quick mode, power save and BGM/SE volume, editing the shared OptionData
 * directly. WindowOpen pushes the stored values into the controls through the same private setters
 * the control events use, then snapshots them. Each setter updates its control, OptionData, its
 * label and the live game or sound state. OnButtonClose saves OptionData only when a value differs
 * from the snapshot, then closes the window.
 */
using UnityEngine;

/// <summary>
/// ゲーム内の設定ウインドウ管理
/// </summary>
public class AcDgGuiWindowGameConfig : AcWindowBase<AcDgGuiWindowGameConfig>
{
    [SerializeField]
    private TweenAlpha m_twAlphaBg;
    [SerializeField]
    private UIToggle m_tglQuiqMode;
    [SerializeField]
    private UISlider m_sliderBgmVolume;
    [SerializeField]
    private UISlider m_sliderSeVolume;
    [SerializeField]
    private UIToggle m_tglPowerSave;

    [SerializeField]
    private UILabel m_lbQuiqMode;
    [SerializeField]
    private UILabel m_lbPowerSave;
    [SerializeField]
    private UILabel m_lbVolumeBgm;
    [SerializeField]
    private UILabel m_lbVolumeSe;

    /// <summary>
    /// Values at open time; IsChangeOption compares against them so that saving is skipped when
    /// nothing changed.
    /// </summary>
    private bool m_beforeIsQuickMode;
    private bool m_beforeIsPowerSave;
    private float m_beforeBgmVolume;
    private float m_beforeSeVolume;

    public override void WindowOpen()
    {
        AcGameUtility.PlayTweenBeginning(m_twAlphaBg, true);

        //各OptionをOptionDataから設定する
        _setQuiqMode(SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.isQuickMode);
        _setPowerSave(SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.isPowerSave);
        // BGM is set before SE and both setters also set the jingle volume, so after opening, the
        // jingle plays at the SE volume.
        _setVolumeBgm(SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.BGMVolume);
        _setVolumeSe(SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.SEVolume);

        //ウィンドウを開いた時点の値を覚えておく
        m_beforeIsQuickMode = SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.isQuickMode;
        m_beforeIsPowerSave = SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.isPowerSave;
        m_beforeBgmVolume = SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.BGMVolume;
        m_beforeSeVolume = SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.SEVolume;

        base.WindowOpen();
    }

    public override void WindowClose()
    {
        // 操作を復元
        if(Singleton<AcDgCamera>.IsValid) Singleton<AcDgCamera>.Instance.SetIsGuiMode(false);

        AcGameUtility.PlayTweenBeginning(m_twAlphaBg, false);

        base.WindowClose();
    }

    /// <summary>
    /// 閉じるボタン
    /// </summary>
    public void OnButtonClose()
    {
        //重複を防ぐ
        if (m_sequence != ESequence.Show && m_sequence != ESequence.Open)   return;

        //設定項目に変更がある場合のみ保存
        if(IsChangeOption())
        {
            // The sequence guard above keeps a second press from saving and closing again.
            AcSaveData.SaveOption(SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData);
        }

        WindowClose();
    }

    /// <summary>
    /// クイックモードの変更
    /// </summary>
    public void OnToggleQuiqMode()
    {
        // Control events are applied only while the window is open, so value changes in any other
        // state don't write to OptionData.
        if(IsOpen())    _setQuiqMode(m_tglQuiqMode.value);
    }

    /// <summary>
    /// 省エネの変更
    /// </summary>
    public void OnTogglePowerSave()
    {
        if(IsOpen())    _setPowerSave(m_tglPowerSave.value);
    }

    /// <summary>
    /// BGM音量設定の変更
    /// </summary>
    public void OnSliderVolumeBgm()
    {
        if(IsOpen())    _setVolumeBgm(m_sliderBgmVolume.value);
    }

    /// <summary>
    /// SE音量設定の変更
    /// </summary>
    public void OnSliderVolumeSe()
    {
        if(IsOpen())    _setVolumeSe(m_sliderSeVolume.value);
    }

    protected override void Awake()
    {
        base.Awake();

        // Keeps the background fade from playing before the window is first opened.
        m_twAlphaBg.enabled = false;
    }

    /// <summary>
    /// 正:ON 各Bool型の値をOn/Off文字に変換する
    /// </summary>
    private string _getOnOffText(bool aIsOn)
    {
        return aIsOn ? "ON" : "OFF";
    }

    /// <summary>
    /// クイックモード設定変更
    /// </summary>
    private void _setQuiqMode(bool aIsEnable)
    {
        m_tglQuiqMode.value = aIsEnable;                                                        //OptionのUIに使用
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.isQuickMode = aIsEnable;
        m_lbQuiqMode.text = _getOnOffText(aIsEnable);                                           //文字列表記「ON/OFF」
        if (Singleton<AcDgGameController>.IsValid)
            Singleton<AcDgGameController>.Instance.SetIsQuiqMode(aIsEnable);                    //敵の移動スピードなどに影響
    }

    /// <summary>
    /// 省エネ設定変更
    /// </summary>
    private void _setPowerSave(bool aIsEnable)
    {
        m_tglPowerSave.value = aIsEnable;                                                       //OptionのUIに使用
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.isPowerSave = aIsEnable;

        //省電力モードを更新する
        if (Singleton<AcDgGameController>.IsValid)
        {
            // Power save takes effect at once only when a game controller exists; otherwise only
            // OptionData changes.
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.ApplyPowerSave();
        }

        m_lbPowerSave.text = _getOnOffText(aIsEnable);                                          //文字列表記「ON/OFF」
    }

    /// <summary>
    /// Bgm音量変更
    /// </summary>
    private void _setVolumeBgm(float aVolume)
    {
        m_sliderBgmVolume.value = aVolume;                                                      //OptionのUIに使用
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.BGMVolume = aVolume;
        // Volume runs from 0 to 1 and is truncated to a percent: 0.756 becomes (int)75.6 = 75 and
        // shows as "75%".
        m_lbVolumeBgm.text = ((int)(aVolume * 100)).ToString() + "%";                           //文字列表記「100%～0%」

        //bgm,jingleを反映
        SingletonDontDestroyGameObject<SoundManager>.Instance.ChangeBgmVolume(aVolume);
        // Jingle volume follows whichever of BGM or SE was set last.
        SingletonDontDestroyGameObject<SoundManager>.Instance.ChangeJingleVolume(aVolume);
    }

    /// <summary>
    /// Se音量変更
    /// </summary>
    private void _setVolumeSe(float aVolume)
    {
        m_sliderSeVolume.value = aVolume;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.SEVolume = aVolume;
        m_lbVolumeSe.text = ((int)(aVolume * 100)).ToString() + "%";

        //se,jingleを反映
        SingletonDontDestroyGameObject<SoundManager>.Instance.ChangeSeVolume(aVolume);
        SingletonDontDestroyGameObject<SoundManager>.Instance.ChangeJingleVolume(aVolume);
    }

    /// <summary>
    /// 保存される項目になんらかの変更があった時だけ保存する為の判定用メソッド
    /// </summary>
    private bool IsChangeOption()
    {
        // Comparisons are exact, so a slider moved away and back to the identical value counts as
        // unchanged.
        if(m_beforeIsQuickMode != SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.isQuickMode ||
            m_beforeIsPowerSave != SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.isPowerSave ||
            m_beforeBgmVolume != SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.BGMVolume ||
            m_beforeSeVolume != SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.SEVolume
        )
        {
            return true;
        }
        return false;
    }
}
