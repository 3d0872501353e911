/*
 * Groups the diffuse, normal and height textures of a floor object. Validity depends on Diffuse
 * alone, and Destroy only drops the references.
 */
using UnityEngine;

public class AcDgFloorObjectTexture {
	public Texture Diffuse, Normal, Height;

	public AcDgFloorObjectTexture () { }

	public AcDgFloorObjectTexture ( Texture aDiffuse, Texture aNormal, Texture aHeight ) {
		Diffuse = aDiffuse;
		Normal  = aNormal;
		Height  = aHeight;
	}

	public void Clear () {
		Diffuse = null;
		Normal  = null;
		Height  = null;
	}

	public bool IsValid () {
		// Normal and Height may still be null on a texture set that reports valid.
		return Diffuse != null;
	}

	public void Destroy () {
		Clear ();
	}
}
