/*
 * Bundles the loaded model, material, texture, animation, renderer and tweener links of a floor
 * object; IsValid needs the model, the material and a valid texture.
 */
using UnityEngine;

public class AcDgFloorObjectResourceBase
{
	public GameObject 	ModelLink;
	public Material 	MaterialLink;
	public AcDgFloorObjectTexture TextureInfo;
	public Animation 	AnimationLink;
	public Renderer 	ModelRenderer;

	public AcDgFloorObjectTweener ObjectScaler;
	
	public virtual void Clear()
	{
		// The model is held locally so that every link is nulled before it is destroyed.
		GameObject chkModelLink = ModelLink;

		ModelLink = null;
		MaterialLink = null;
		TextureInfo = null;
		AnimationLink = null;
		ModelRenderer = null;
		ObjectScaler = null;

		GameObject.Destroy(chkModelLink);
	}
	
	public virtual bool IsValid()
	{
		// ObjectScaler 는 anim_pix 에 스케일 애니메이션이 있을때 개별로 임시안되고. 그냥 리소스단에서 관리하는 걸로
		return (ModelLink != null && MaterialLink != null && TextureInfo.IsValid());
	}
}
