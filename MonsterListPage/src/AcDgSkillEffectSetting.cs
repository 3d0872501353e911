    /*
     * Extends AcEffectSetting with one serialized float, DelayDamageEmit, defaulting to zero.
     */
    using UnityEngine;

    public class AcDgSkillEffectSetting : AcEffectSetting
    {
        [SerializeField] public float DelayDamageEmit = 0f;
    }
