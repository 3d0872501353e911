/*
 * Puts monster icon textures on up to four renderers, one per name argument. Each non-empty name
 * starts its own asynchronous load through the shared icon loader. The load's callback then sets
 * the main texture of the matching renderer. A null or empty name leaves its renderer as it was,
 * and the loads do not wait for each other, so textures may arrive in any order.
 */
using UnityEngine;

public class AcDgEffectHeroAppear : MonoBehaviour {

    #region Serialize Fields

    [SerializeField]
    private Renderer m_renderer01 = default(Renderer);

    [SerializeField]
    private Renderer m_renderer02 = default(Renderer);

    [SerializeField]
    private Renderer m_renderer03 = default(Renderer);

    [SerializeField]
    private Renderer m_renderer04 = default(Renderer);

    #endregion Serialize Fields

    #region Public Methods
    
    public void Initialize(string aTexName01, string aTexName02, string aTexName03, string aTexName04) {
        if(!string.IsNullOrEmpty(aTexName01)) {
            Singleton<AcMonsterIconLoader>.Instance.LoadIconTexture(aTexName01, (Texture aTex) => {
                // Reading .material gives this renderer its own material instance, so other
                // renderers that share the material keep their texture.
                m_renderer01.material.mainTexture = aTex;
            });
        }

        if(!string.IsNullOrEmpty(aTexName02)) {
            Singleton<AcMonsterIconLoader>.Instance.LoadIconTexture(aTexName02, (Texture aTex) => {
                m_renderer02.material.mainTexture = aTex;
            });
        }

        if(!string.IsNullOrEmpty(aTexName03)) {
            Singleton<AcMonsterIconLoader>.Instance.LoadIconTexture(aTexName03, (Texture aTex) => {
                m_renderer03.material.mainTexture = aTex;
            });
        }

        if(!string.IsNullOrEmpty(aTexName04)) {
            Singleton<AcMonsterIconLoader>.Instance.LoadIconTexture(aTexName04, (Texture aTex) => {
                m_renderer04.material.mainTexture = aTex;
            });
        }
    }

    #endregion Public Methods 
}
