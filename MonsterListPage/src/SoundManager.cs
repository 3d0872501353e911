using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// BGM, jingles and sound effects. There is no audio device here: each call keeps the book of what
/// is playing (names, loop, start time) and plays nothing; volumes are not kept. A one-shot SE
/// ends once its delay has passed; a looping SE runs until StopSe or StopAllSE.
/// </summary>
public class SoundManager : SingletonDontDestroyGameObject<SoundManager>
{
    /// <summary>
    /// 再生中の音
    /// </summary>
    private class SoundPlaying
    {
        public string Name;
        public bool IsLoop;
        public float StartTime;     // 遅延後に鳴り始める時刻
    }

    private Dictionary<int, SoundPlaying> m_dictSe = new Dictionary<int, SoundPlaying>();
    private int m_nextSeId = 1;

    private SoundPlaying m_bgm;
    private SoundPlaying m_jingle;

    /// <summary>
    /// 現在のBGM名（無ければ空）
    /// </summary>
    public string CurrentBgmName
    {
        get { return (m_bgm != null) ? m_bgm.Name : string.Empty; }
    }

    /// <summary>
    /// SE再生
    /// </summary>
    /// <param name="aSeName">SE名</param>
    /// <param name="aDelay">鳴り始めるまでの秒数</param>
    /// <param name="aFadeInTime">フェードインの秒数</param>
    /// <param name="isLoop">ループするか</param>
    /// <returns>StopSeに渡すID</returns>
    public int PlaySe(string aSeName, float aDelay = 0.0f, float aFadeInTime = 0.0f, bool isLoop = false)
    {
        int id = m_nextSeId++;
        m_dictSe[id] = new SoundPlaying
        {
            Name = aSeName,
            IsLoop = isLoop,
            StartTime = Time.time + aDelay + aFadeInTime,
        };
        return id;
    }

    /// <summary>
    /// 読み込み済みのクリップをSEとして再生
    /// </summary>
    public void PlayAsSE(AudioClip aClip)
    {
        if (aClip == null)
        {
            return;
        }
        PlaySe(aClip.name);
    }

    public void StopSe(int aSeId)
    {
        m_dictSe.Remove(aSeId);
    }

    public void StopAllSE()
    {
        m_dictSe.Clear();
    }

    /// <summary>
    /// BGMを切り替える
    /// </summary>
    /// <param name="aBgmName">BGM名</param>
    /// <param name="aIsIntro">イントロ（名前 + BGM_INTRO_SURFIX）から始めるか</param>
    /// <param name="aFadeTime">前のBGMと入れ替わる秒数</param>
    public void CrossFadeBgm(string aBgmName, bool aIsIntro = false, float aFadeTime = 1.0f)
    {
        // The same BGM already playing goes on unless it is to start again from its intro.
        if (m_bgm != null && m_bgm.Name == aBgmName && !aIsIntro)
        {
            return;
        }
        m_bgm = new SoundPlaying
        {
            Name = aBgmName,
            IsLoop = true,
            StartTime = Time.time + aFadeTime,
        };
    }

    /// <summary>
    /// BGMを止める
    /// </summary>
    /// <param name="aFadeTime">フェードアウトの秒数</param>
    public void StopAsBGM(float aFadeTime = 0.0f)
    {
        m_bgm = null;
    }

    /// <summary>
    /// ジングル再生
    /// </summary>
    public void PlayJingle(string aJingleName, float aDelay, float aFadeInTime)
    {
        m_jingle = new SoundPlaying
        {
            Name = aJingleName,
            IsLoop = false,
            StartTime = Time.time + aDelay + aFadeInTime,
        };
    }

    public void ChangeBgmVolume(float aVolume)
    {
    }

    public void ChangeSeVolume(float aVolume)
    {
    }

    public void ChangeJingleVolume(float aVolume)
    {
    }

    /// <summary>
    /// A one-shot sound has no length without a device, so it ends as soon as it has started.
    /// </summary>
    void Update()
    {
        List<int> endList = null;
        foreach (KeyValuePair<int, SoundPlaying> pair in m_dictSe)
        {
            if (!pair.Value.IsLoop && pair.Value.StartTime <= Time.time)
            {
                if (endList == null)
                {
                    endList = new List<int>();
                }
                endList.Add(pair.Key);
            }
        }
        if (endList != null)
        {
            foreach (int id in endList)
            {
                m_dictSe.Remove(id);
            }
        }

        if (m_jingle != null && m_jingle.StartTime <= Time.time)
        {
            m_jingle = null;
        }
    }
}
