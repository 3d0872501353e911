/*
 * Plays the evolution result sequence and then returns to base selection. The setup coroutine
 * creates an animation player and adds a two-digit material count to its name. It loads the base
 * monster's model fully transparent, fills the animation's four base and material texture pairs
 * from the chosen materials or with 00 images, builds an icon for the evolved monster, and sets
 * m_ready. When the show tween finishes, the main coroutine swaps the background, hides the common
 * header controls, and plays the animation while fading the model in. It then opens the detail
 * window for the evolved monster, restores the controls and background, clears the replaced
 * textures and opens base selection.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class AcEvolutionMenuResult : AcEvolutionMenuBase
{
    [SerializeField]
    private GameObject  m_prefabLwfAnimation = null;
    [SerializeField]
    private GameObject  m_prefabMonsterModel = null;
    [SerializeField]
    private GameObject m_prefabMonsterIcon = null;

    /// <summary>
    /// Phases run in this order. OnClick acts only during Animation, and _onTapReturn only during
    /// Result.
    /// </summary>
    private enum EResultPhase
    {
        Init,
        Animation,
        Result,
        Close
    }

    private EResultPhase m_resultPhase = EResultPhase.Init;
    private string m_bgPathOld;
    private AcMonsterModel m_monsterModel = null;
    private AcMonsterIcon m_monsterIcon = null;
    private AcLwfPlayer m_lwfMainAnimation = null;
    /// <summary>
    /// Names of the material slots that received icon textures; _coroutineReturnMenu clears them
    /// again.
    /// </summary>
    private List<string> m_replacedTextureList = new List<string>();

    public override void Initialize()
    {
        SetReturnBtnText(AcMasterDataText.GetText("TX_MS_EVO_RESULT_RETURN_BTN"));

        StartCoroutine(_coroutineInitialize());
    }

    private IEnumerator _coroutineInitialize()
    {
        m_resultPhase = EResultPhase.Init;
        

        //==========================
        // lwf生成
        m_lwfMainAnimation = _createLwfPlayer(m_prefabLwfAnimation);
        // Example: with three material slots the format appends "03" to the prefab's lwf name, so
        // the animation that loads depends on the slot count.
        m_lwfMainAnimation.lwfName += string.Format("{0:00}", Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList.Count());

        //==========================
        // モンスターモデル生成
        while(!m_lwfMainAnimation.IsLoaded) {
            yield return 0;
        }

        // The model is created only after the animation reports loaded. If the prefab has no model
        // component, the model steps here are skipped.
        m_monsterModel = _createMonsterModel(m_prefabMonsterModel);
        if (m_monsterModel != null) {
            bool isLoading = true;
            m_monsterModel.Initialize(
                Singleton<AcEvolutionDataHolder>.Instance.BaseUnitInfo.MasterDataLink,
                () => {
                    isLoading = false;
                });

            // Waits each frame until the model's load callback fires.
            while (isLoading) {
                yield return null;
            }

            //最初は見えないように設定
            m_monsterModel.MaterialLink.color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        }

        //==========================
        // 素材テクスチャの置き換え
        for (int i = 0; i < 4; i++) {
            // All four pairs are filled every time. Pair i uses ms_baseNN and ms_materialNN with
            // NN equal to i+1, so i=0 gives ms_base01 and ms_material01.
            Texture tex = null;
            int index = i + 1;
            string baselName = string.Format("ms_base{0:00}", index);
            string materialName = string.Format("ms_material{0:00}", index);
            string texturePath = "Lwf/fx_h2d_evolve/";

            // A pair gets material data only when the list has more than i entries; otherwise both
            // images fall back to the 00 files.
            if (Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList.Count() > i) {
                Protocol.MonsterInfo monsterInfo = Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList[i];
                AcUnitInfo unitInfo = new AcUnitInfo(monsterInfo);
                
                int textureId = 0;
                // Maps the main color type to a base image number. For example, type 6 gives 1,
                // which becomes ms_base01, and any type outside 1 to 7 keeps 0, which becomes
                // ms_base00.
                switch (unitInfo.MainColorType) {
                    case 1: textureId = 2; break;
                    case 2: textureId = 3; break;
                    case 3: textureId = 4; break;
                    case 4: textureId = 5; break;
                    case 5: textureId = 6; break;
                    case 6: textureId = 1; break;
                    case 7: textureId = 7; break;
                }
                m_lwfMainAnimation.ReplaceTexture(baselName, texturePath + string.Format("ms_base{0:00}", textureId));

                Singleton<AcMonsterIconLoader>.Instance.LoadIconTexture(
                    unitInfo.MasterDataLink.TextureName + "_icon",
                    (Texture aMonsterIconTexture) =>
                    {
                        tex = aMonsterIconTexture;
                    }
                );

                // tex is declared inside the loop, so each pair waits for its own icon texture.
                while(tex == null) {
                    yield return 0;
                }
                m_lwfMainAnimation.ReplaceTexture(materialName, tex);
                // Only material slots given icon textures are recorded. The base images and the 00
                // images are set by path and are not cleared later.
                m_replacedTextureList.Add(materialName);

            }
            else {
                m_lwfMainAnimation.ReplaceTexture(baselName, texturePath + "ms_base00");
                m_lwfMainAnimation.ReplaceTexture(materialName, texturePath + "ms_material00");
            }
        }

        //==========================
        // リザルト用モンスターアイコン
        Protocol.MonsterInfo afterMonsterInfo = Singleton<AcEvolutionDataHolder>.Instance.MonsterEvolutionInfo.after_monster_info;
        AcUnitInfo afterUnitInfo = new AcUnitInfo(afterMonsterInfo);

        m_monsterIcon = _createMonsterIcon(m_prefabMonsterIcon);
        // The factory places this icon 1000 units to the side; the main sequence passes it to the
        // detail window.
        m_monsterIcon.Initialize(afterUnitInfo, null);

        m_ready = true;
    }

    private IEnumerator _coroutineMainProcess()
    {
        //==========================
        // 背景の一時差し換え
        m_bgPathOld = Singleton<AcGuiBg>.Instance.CurrentTexPath;
        // Remembers the current background path so _coroutineReturnMenu can put it back.
        string bgPathResult = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgGachaResult.ToString();
        yield return StartCoroutine(_setBg(bgPathResult));

        //==========================
        //戻るボタンと画面上端表示
        Singleton<AcCommonReturnButton>.Instance.WindowClose();
        Singleton<AcAreaStatus>.Instance.gameObject.SetActive(false);
        Singleton<AcMenuButton>.Instance.gameObject.SetActive(false);

        //==========================
        // 素材ユニットが集まって光った時のアニメーション再生
        m_resultPhase = EResultPhase.Animation;
        // Runs until the animation ends or a tap moves the phase past Animation.
        yield return StartCoroutine(_coroutineMainAnimation());
        
        // The model is hidden once the animation coroutine returns, whether the animation finished
        // or was skipped.
        m_monsterModel.gameObject.SetActive(false);

        //==========================
        // 結果表示
        m_resultPhase = EResultPhase.Result;

        // モンスターダイアログ表示
        yield return Singleton<AcMonsterDetailWindow>.Instance.WindowOpen(m_monsterIcon,
            AcMasterDataSkill.GetRecord(m_monsterIcon.GetUnitInfo().MasterDataLink.SkillId1), 
            true);
        
        // リザルト終了の場合終了フラグをtrueにし、メニュー開始へ
        m_resultPhase = EResultPhase.Close;
        // Brings back the return button, area status and menu button that were hidden before the
        // animation.
        Singleton<AcCommonReturnButton>.Instance.WindowOpen();
        Singleton<AcAreaStatus>.Instance.gameObject.SetActive(true);
        Singleton<AcMenuButton>.Instance.gameObject.SetActive(true);
        // The return coroutine is started but not awaited, so this coroutine ends here.
        StartCoroutine(_coroutineReturnMenu());
    }

    /// <summary>
    /// メインメニューに戻る時にコールされるコルーチン
    /// </summary>
    /// <returns></returns>
    private IEnumerator _coroutineReturnMenu()
    {
        //==========================
        // テクスチャの破棄
        yield return StartCoroutine(_setBg(m_bgPathOld));

        // Clears each icon texture that was placed in a material slot.
        foreach (string filename in m_replacedTextureList) {
            m_lwfMainAnimation.ReplaceTexture(filename, (Texture)null);
        }

        yield return 0;

        // Ends the sequence by asking the manager for a new base-selection menu.
        Singleton<AcEvolutionMenuManager>.Instance.ChangeMenu(EvolutionDefine.EFunctionMenu.BaseSelect);
    }

    /// <summary>
    /// 素材ユニットが集まって光る時のアニメーション再生
    /// </summary>
    /// <returns></returns>
    private IEnumerator _coroutineMainAnimation()
    {
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_evolusion.ToString());

        bool isPlay = true;
        m_lwfMainAnimation.Play(false, () => {
            //アニメーション終了時のコールバック
            isPlay = false;
        });

        // Alpha rises by deltaTime times 3 each frame, so the fade takes about a third of a
        // second; at 60 fps each frame adds 0.05. The loop also ends as soon as a tap changes the
        // phase.
        while (isPlay && m_resultPhase == EResultPhase.Animation) {
            Color modelColor = m_monsterModel.MaterialLink.color;
            if (modelColor.a < 1.0f) {
                m_monsterModel.MaterialLink.color = new Color(modelColor.r, modelColor.g, modelColor.b, Mathf.Clamp01(modelColor.a + Time.deltaTime * 3.0f));
            }
            yield return 0;
        }

        // The animation object is deactivated whether the animation completed or was skipped.
        m_lwfMainAnimation.gameObject.SetActive(false);
    }

    private IEnumerator _setBg(string aPath)
    {
        Singleton<AcGuiBg>.Instance.SetTexture(aPath);
        // Polls until the background reports ready, so callers can yield on the swap.
        while (!Singleton<AcGuiBg>.Instance.IsReady())
        {
            yield return null;
        }
    }

    //======================================
    #region <Factory Methods>

    private AcLwfPlayer _createLwfPlayer(GameObject aPrefab)
    {
        GameObject obj = GameObject.Instantiate(aPrefab);

        // 親を設定
        LcUtility.SetTransformParent(obj.transform, m_contentsObject.transform);
        // Placed at z -100 under the contents object.
        obj.transform.localPosition = new Vector3(0, 0, -100.0f);

        AcLwfPlayer player = obj.GetComponent<AcLwfPlayer>();
        if (player == null)
        {
            GameObject.Destroy(obj);
            return null;
        }

        return player;
    }

    /// <summary>
    /// モンスターアイコン生成処理
    /// </summary>
    /// <param name="aPrefab"></param>
    /// <returns></returns>
    private AcMonsterIcon _createMonsterIcon(GameObject aPrefab)
    {
        GameObject obj = GameObject.Instantiate(aPrefab);

        // 親を設定
        LcUtility.SetTransformParent(obj.transform, m_contentsObject.transform);
        obj.transform.localPosition = new Vector3(1000.0f, 0, 0);

        AcMonsterIcon iconController = obj.GetComponent<AcMonsterIcon>();
        if (iconController == null)
        {
            GameObject.Destroy(obj);
            return null;
        }

        // 中身にユニット情報をつっこむのは呼び出し元で

        return iconController;
    }

    private AcMonsterModel _createMonsterModel(GameObject aPrefab)
    {
        GameObject obj = GameObject.Instantiate(aPrefab);

        //親を設定
        LcUtility.SetTransformParent(obj.transform, m_contentsObject.transform);

        AcMonsterModel modelController = obj.GetComponent<AcMonsterModel>();
        if (modelController == null) {
            GameObject.Destroy(obj);
            return null;
        }

        return modelController;
    }

    #endregion

    protected override void OnFinishedTween()
    {
        base.OnFinishedTween();

        // The main sequence starts only when the tween that finished is the show tween.
        if (NowSequence == ESequence.Show) {

            StartCoroutine(_coroutineMainProcess());
        }
    }

    /// <summary>
    /// クリック時の処理
    /// </summary>
    private void OnClick()
    {
        // A tap during the animation skips ahead, because the loop in _coroutineMainAnimation
        // checks the phase every frame.
        if (m_resultPhase == EResultPhase.Animation) {
            m_resultPhase = EResultPhase.Result;
        }
    }

    /// <summary>
    /// 「メインメニューへ戻る」ボタンが押されたときの処理
    /// </summary>
    protected override void _onTapReturn()
    {
        // Ignored outside Result. Because the phase is set to Close first, a second tap cannot
        // start the return again.
        if (m_resultPhase != EResultPhase.Result) {
            return;
        }
        m_resultPhase = EResultPhase.Close;

        StartCoroutine(_coroutineReturnMenu());
    }
}
