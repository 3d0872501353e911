/*
 * Plays the effect over one stamina pip; the owner positions this object over the pip before
 * calling either method. Appear scales a sprite up from zero, then hides it and switches the
 * target pip to the given sprite name. Vanish shows an LWF player and hides it again once the
 * player's end callback fires.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// ホームのメニューで表示されるスタミナの増減時のアニメーションを担当
/// </summary>
[RequireComponent(typeof(UISprite))]
public class AcHomeStatusMenuStaminaAnimation : MonoBehaviour {

	[SerializeField]
	private AcLwfPlayer m_lwf;

	UISprite		m_sprite;

	bool			m_isPlaying = false;

	// ポイントが増えた時のアニメーション
	public void Appear(UISprite aTargetSprite, string aSpriteName)
	{
		StartCoroutine(StateAppear(aTargetSprite, aSpriteName));
	}

	// ポイントが減った時のアニメーション
	public void Vanish()
	{
		StartCoroutine(StateVanish());
	}

	void Awake()
	{
		m_sprite = GetComponent<UISprite>();
	}

	void Start () {
		// Invisible until Appear sets alpha to 1.
		m_sprite.alpha = 0.0f;
	}
	
	void OnDestroy () {

	}

	IEnumerator StateVanish()
	{
		m_isPlaying = true;

		m_lwf.gameObject.SetActive(true);
		// OnEndLwfPlay clears m_isPlaying, which ends the wait loop below.
		m_lwf.Play(false, OnEndLwfPlay);

		while(m_isPlaying)
			yield return null;

		m_lwf.gameObject.SetActive(false);
	}
	void OnEndLwfPlay(){
		m_isPlaying = false;
	}

	IEnumerator StateAppear(UISprite aTargetSprite, string aSpriteName)
	{
		float target_scale = 1.0f;

		float scale = 0.0f;

		float scale_speed = 0.1f;
		// Speed grows by 100 per second while scale rises to 0.6, then falls at the same rate.
		// This can carry scale past 1, and the last loop then shrinks it back.
		float scale_accel = 100.0f;

		transform.localScale = Vector3.zero;
		m_sprite.alpha = 1.0f;

		// scale up
		while(scale < target_scale * 0.6f)
		{
			float dt = Time.deltaTime;

			// 少し早めになるようにちょっぴり加速させる
			scale_speed += dt * scale_accel; 

			scale += dt * scale_speed;
			transform.localScale = new Vector3(scale,scale,1.0f);
			yield return null;
		}

		// scale over
		while(scale < target_scale)
		{
			float dt = Time.deltaTime;
			scale_speed -= dt * scale_accel;

			if(scale_speed < 0.0f)
				break;

			scale += dt * scale_speed;
			
			transform.localScale = new Vector3(scale,scale,1.0f);

			yield return null;
		}

		// modori
		while(scale > target_scale)
		{
			float dt = Time.deltaTime;
			scale_speed -= dt * scale_accel;
			scale += dt * scale_speed;
			transform.localScale = new Vector3(scale,scale,1.0f);
			yield return null;
		}

		// scale上げ終了
		transform.localScale = new Vector3(target_scale, target_scale, 1.0f);
		m_sprite.alpha = 0.0f;

		// 終了したらスタミナのスプライトの状態を変更する
		aTargetSprite.spriteName = aSpriteName;
	}
}
