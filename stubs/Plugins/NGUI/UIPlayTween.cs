// Stand-in for NGUI's UIPlayTween: Play starts, in the given direction, the tweens of one
// tweenGroup on tweenTarget (and on its active children with includeChildren), each from its
// beginning with resetOnPlay.
using UnityEngine;

public class UIPlayTween : MonoBehaviour
{
    public GameObject tweenTarget;
    public int tweenGroup = 0;
    public bool resetOnPlay = false;
    public bool includeChildren = false;

    public void Play(bool aForward)
    {
        GameObject go = tweenTarget != null ? tweenTarget : gameObject;
        UITweener[] tweens = includeChildren ? go.GetComponentsInChildren<UITweener>() : go.GetComponents<UITweener>();
        foreach (UITweener tween in tweens)
        {
            if (tween.tweenGroup != tweenGroup)
            {
                continue;
            }
            tween.Play(aForward);
            if (resetOnPlay)
            {
                tween.ResetToBeginning();
            }
        }
    }
}
