/*
 * Three alignments for sprite numbers; an unset field defaults to CENTER, value 0.
 */
using UnityEngine;

public enum EDgSpriteNumberAlign {
	CENTER,
	LEFT,
	RIGHT
}
