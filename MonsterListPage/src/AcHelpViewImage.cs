/*
 * Shows an image-type help page. SetRecord turns the record's file id into a path, loads the
 * texture asynchronously, and wraps it in a new atlas and material so the sprite can draw it. The
 * image stays at the tween's start alpha and fades in only after the window finishes opening. The
 * atlas object and material made for each load are destroyed when a new image loads or when the
 * view is destroyed.
 */
using UnityEngine;

/// <summary>
/// ヘルプ描画
/// Image使用時
/// </summary>
public class AcHelpViewImage : AcHelpViewBase<AcHelpViewImage> 
{
	[SerializeField]
	protected GameObject m_prefabAtlas;

	[SerializeField]
	protected UISprite m_spriteImage;

	protected TweenAlpha m_tweenImage;

	private GameObject m_atlasObject;

	private Material m_material;

#region Method

	/// <summary>
	/// 大元から引数で受け取ったものをもらいます。
	/// </summary>
	/// <param name="aRecord">A record.</param>
	public override void SetRecord(AcMasterDataHelpRecord aRecord)
	{
		base.SetRecord(aRecord);

		// 画像をセット
		if(string.IsNullOrEmpty(HelpRecord.FileName) == true){
			return;
		}

		// FileName must hold a numeric file id, because uint.Parse throws on other text and
		// SetRecord then stops before loading.
		string fileName = AcMasterDataFileId.GetFileName(uint.Parse(HelpRecord.FileName));
		string path = AcMasterDataText.GetText(EResourcePathKey.PATH_D_HELP_IMAGE.ToString()) + fileName;

		SetImage(path);
		// Holds the image at the tween's start alpha so it stays hidden until OnOpened plays the
		// fade forward.
		m_tweenImage.alpha = m_tweenImage.from;
	}
	
#endregion // Method

#region MonoBehavior

	protected override void Awake()
	{
		base.Awake();

		m_tweenImage = m_spriteImage.gameObject.GetComponent<TweenAlpha>();
		m_tweenImage.alpha = m_tweenImage.from;
		m_tweenImage.enabled = false;
	}
	
	protected override void OnOpen()
	{
		base.OnOpen();
	}

	protected override void OnOpened ()
	{
		base.OnOpened();
		
		m_tweenImage.PlayForward();
	}
	
	protected override void OnClose ()
	{
		base.OnClose();
	}
	
	public override void OnClickCloseButton()
	{
		// Hides the image at once, since the base close only blanks the labels and hides the
		// button.
		m_tweenImage.alpha = 0;
		base.OnClickCloseButton();
	}

	private void OnDestroy()
	{
		ReleaseImage();
	}

#endregion // MonoBehavior

	/// <summary>
	/// 画像をセットアップ
	/// </summary>
	/// <param name="aFilePath">A file path.</param>
	protected void SetImage(string aFilePath)
	{
		// Runs when the load completes. It releases any earlier atlas and material first, so a
		// repeated load doesn't keep the previous copies.
		LcAssetBundleLoader.Instance.Load(aFilePath, (Object aObj) => {
			Texture texture = aObj as Texture;

			ReleaseImage();
			GameObject go = Instantiate(m_prefabAtlas);
			m_atlasObject = go;
			UIAtlas atlas = go.GetComponent<UIAtlas>();
			// Only the first sprite entry is used. Its rect is set to the full texture size so the
			// template sprite covers the whole image.
			UISpriteData spriteData = atlas.spriteList[0];
			spriteData.SetRect(0 , 0 , texture.width, texture.height);

			string shaderName = AcMasterDataText.GetText(EResourcePathKey.PATH_F_HELP_SHADER.ToString());
			Material material = new Material(Shader.Find(shaderName));	
			material.mainTexture = texture;
			m_material = material;
			atlas.spriteMaterial = material;

			string spriteName = AcMasterDataText.GetText(EResourcePathKey.PATH_F_HELP_TEMPLATE.ToString());
			m_spriteImage.atlas = atlas;			
			m_spriteImage.spriteName = spriteName;
		}, false);
	}

	private void ReleaseImage()
	{
		if(m_atlasObject != null){
			Destroy(m_atlasObject);
			m_atlasObject = null;
		}
		if(m_material != null){
			Destroy(m_material);
			m_material = null;
		}
	}
}
