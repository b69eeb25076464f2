/*
 * Pins the left hand to target's position and rotation in each IK pass, blended by proc, where 0
 * keeps the animation and 1 fully follows target.
 */
using UnityEngine;
using UnityEngine.Events;

[RequireComponent(typeof(Animator))]
public class  ikCtrl : MonoBehaviour {
	public Animator animator;
	public Transform target;
	public float proc = 1.0f;
	
	void OnAnimatorIK(int layerIndex) {
		animator.SetIKPositionWeight(AvatarIKGoal.LeftHand, proc);
		animator.SetIKRotationWeight(AvatarIKGoal.LeftHand, proc);
		animator.SetIKPosition(AvatarIKGoal.LeftHand, target.position);
		animator.SetIKRotation(AvatarIKGoal.LeftHand, target.rotation);
	}
}
