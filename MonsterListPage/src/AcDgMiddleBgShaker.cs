/*
 * Drives the shaking of the dungeon's middle background through its Animators, and restarts its
 * Animation components on request. The static methods do nothing when no instance exists, and
 * otherwise forward to the instance. RegistMiddleBg must run first, because it caches the
 * Animators and Animations that Shake and PlayAnimation work on. Each Shake adds power and
 * restarts one decay coroutine, which writes the power to every Animator every frame until it
 * falls below zero.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// 管理クラス.
/// ダンジョン中背景の揺れをコントロールする.
/// </summary>
public class AcDgMiddleBgShaker : Singleton<AcDgMiddleBgShaker> {

	[SerializeField]
	private float m_shakePowerPerOnChainBlock = 0.1f;

	[SerializeField]
	private float m_decShakePowerPerSec = 0.5f;			// 1秒に何減るか

	[SerializeField]
	private float m_maxShakePower = 1f;					// 最大を超えることは無い
	[SerializeField]
	private float m_waitTime = 0.2f;
	private GameObject m_goMiddleBgLink;
	private Transform m_tfMiddleBgRootLink;
	private Animator[] m_animetorLinkList;
	private float m_currentShakePower;
	private Animation[] m_animationLinkList;
	private Coroutine m_shakeCoroutine;

	// static
	public static void Claer() {
		if(!IsValid) {
			return;
		}
		Instance._clear();
	}

	public static void RegistMiddleBg(GameObject aGoMiddleBg, Transform aTfMiddleBgParent) {
		if(!IsValid) {
			return;
		}

		Instance._registMiddleBg(aGoMiddleBg, aTfMiddleBgParent);
	}

	public static void Shake(int aChainBlockCount) {
		if(!IsValid) {
			return;
		}

		Instance._shake(aChainBlockCount);
	}

	public static void PlayAnimation(float aDelay) {
		if(!IsValid) {
			return;
		}

		Instance._playAnimation(aDelay);
	}

	void OnDestroy() {
		_clear();
	}

	protected override void Awake ()
	{
		base.Awake ();

		m_goMiddleBgLink = null;
		m_animetorLinkList = null;
	}

	private void _clear() {
		StopAllCoroutines();
		m_goMiddleBgLink = null;
		m_tfMiddleBgRootLink = null;
		m_animetorLinkList = null;
		m_animationLinkList = null;
	}

	private void _registMiddleBg(GameObject aGoMiddleBg, Transform aTfMiddleBgParent) {
		// Stops any running shake or animation coroutine before the cached links are replaced.
		StopAllCoroutines();

		m_tfMiddleBgRootLink = aTfMiddleBgParent;
		m_goMiddleBgLink = aGoMiddleBg;
		// A null background clears both component arrays, so Shake and PlayAnimation then return
		// early.
		if(m_goMiddleBgLink == null) {
			m_animetorLinkList = null;
			m_animationLinkList = null;
			return;
		}

		m_animetorLinkList = m_goMiddleBgLink.GetComponentsInChildren<Animator>();
		m_animationLinkList = m_goMiddleBgLink.GetComponentsInChildren<Animation>();
	}

	private void _shake(int aChainBlockCount) {
		if(m_shakeCoroutine != null) {
			// Any running shake is stopped even when the call returns early below, which leaves
			// the Animators at the last value written.
			StopCoroutine(m_shakeCoroutine);
			m_shakeCoroutine = null;
		}
		if(0 >= aChainBlockCount) {
			return;
		}

		if(LcUtility.IsNullOrEmptyArray(m_animetorLinkList)) {
			return;
		}

		if(!m_tfMiddleBgRootLink.gameObject.activeSelf || !m_goMiddleBgLink.activeSelf) {
			return;
		}

		// Power accumulates with what is left from earlier shakes, within 0 to m_maxShakePower.
		// Example with the defaults: 5 blocks add 0.5, which at 0.5 per second decays in about one
		// second.
		m_currentShakePower = LcUtility.ClampValue(m_currentShakePower + m_shakePowerPerOnChainBlock * aChainBlockCount, 0f, m_maxShakePower);
		m_shakeCoroutine = StartCoroutine(_crtnUpdateShake());
	}

	private IEnumerator _crtnUpdateShake() {
		// The first write waits m_waitTime. The checks are repeated after the wait because the
		// background may have been cleared or deactivated meanwhile.
		yield return new WaitForSeconds(m_waitTime);
		if(LcUtility.IsNullOrEmptyArray(m_animetorLinkList)) {
			yield break;
		}
		
		if(!m_tfMiddleBgRootLink.gameObject.activeSelf || !m_goMiddleBgLink.activeSelf) {
			yield break;
		}

		// The loop writes first and then decrements. It ends on the first frame the power is below
		// zero, so the Animators keep their last non-negative value.
		while (0 <= m_currentShakePower) {
			if(LcUtility.IsNullOrEmptyArray(m_animetorLinkList)) {
				yield break;
			}

			if(!m_tfMiddleBgRootLink.gameObject.activeSelf || !m_goMiddleBgLink.activeSelf) {
				yield break;
			}

			foreach(Animator anim in m_animetorLinkList) {
				anim.SetFloat("shake", m_currentShakePower);
			}
			m_currentShakePower -= m_decShakePowerPerSec * Time.deltaTime;
			// Yields one frame per iteration, so the decay scales with Time.deltaTime.
			yield return 0;
		}
	}

	private void _playAnimation(float aDelay) {
		if(LcUtility.IsNullOrEmptyArray(m_animationLinkList)) {
			return;
		}

		StartCoroutine(_crtnPlayAnimation(aDelay));
	}

	private IEnumerator _crtnPlayAnimation(float aDelay) {
		yield return new WaitForSeconds(aDelay);

		// After the delay, each Animation component is disabled, re-enabled and then played.
		foreach(Animation anim in m_animationLinkList) {
			anim.enabled = false;
			anim.enabled = true;
			anim.Play();
		}
	}
}
