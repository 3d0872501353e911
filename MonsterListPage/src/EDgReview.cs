/*
 * Ranks a review as S, A or B, numbered 0 to 2 in that order.
 */
using UnityEngine;

public enum EDgReview {
	S, A, B
}
