/*
 * At Start, this builds a copy of its own object to carry the physics, then strips joints,
 * rigidbodies and colliders from the original. Bones in the copy that kept a rigidbody are paired
 * by bone name with the original's bones in shadowTable. Each FixedUpdate moves the copy's root
 * body to the original's pose and then copies each shadow bone's local position and rotation onto
 * its paired original bone.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkeletonUtilityKinematicShadow : MonoBehaviour {
	public Transform parent;

	Dictionary<Transform, Transform> shadowTable;
	GameObject shadowRoot;

	public bool hideShadow = true;

	void Start () {	
		shadowRoot = Instantiate(gameObject) as GameObject;
		if (hideShadow) {
			shadowRoot.hideFlags = HideFlags.HideInHierarchy;
		}
		if (parent == null) {
			shadowRoot.transform.parent = transform.root;
		} else {
			shadowRoot.transform.parent = parent;
		}
		shadowTable = new Dictionary<Transform, Transform>();

		// The clone carries its own copy of this component, which is removed here.
		Destroy(shadowRoot.GetComponent<SkeletonUtilityKinematicShadow>());
		shadowRoot.transform.position = transform.position;
		shadowRoot.transform.rotation = transform.rotation;

		// Scale Related Fix. ---------
		Vector3 localRight = transform.TransformPoint(Vector3.right);
		// The distance from the origin to the transformed unit-right point is the world scale
		// along x. For example, an x scale of 2 gives 2, and the anchors are multiplied by it
		// because the copy's scale is reset to one.
		float scaleMagnitude = Vector3.Distance(transform.position, localRight );
		shadowRoot.transform.localScale = Vector3.one;
		 
		UnityEngine.Joint[] shadowJoints = shadowRoot.GetComponentsInChildren<UnityEngine.Joint>();
		foreach (UnityEngine.Joint j in shadowJoints) {
			j.connectedAnchor *= scaleMagnitude;
		}
		// ----------------------------

		//Destroy joints.
		UnityEngine.Joint[] joints = GetComponentsInChildren<UnityEngine.Joint>();
		foreach (UnityEngine.Joint j in joints) {
			Destroy(j);
		}
		
		//Destroy rigidbodies.
		Rigidbody[] bodies = GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody b in bodies) {
			Destroy(b);
		}
		
		//Destroy colliders.
		Collider[] colliders = GetComponentsInChildren<Collider>();
		foreach (Collider c in colliders) {
			Destroy(c);
		}

		SkeletonUtilityBone[] shadowBones = shadowRoot.GetComponentsInChildren<SkeletonUtilityBone>();
		SkeletonUtilityBone[] bones = GetComponentsInChildren<SkeletonUtilityBone>();
		foreach (SkeletonUtilityBone b in bones) {
			if (b.gameObject == this.gameObject) continue;

			foreach (SkeletonUtilityBone sb in shadowBones) {
				// Only shadow bones that still have a rigidbody are paired, and the first name
				// match wins. The original's root bone is skipped.
				if (sb.GetComponent<Rigidbody>() == null) continue;

				if (sb.boneName == b.boneName) {
					// The key is the simulated shadow bone and the value is the displayed bone.
					// Add throws if two original bones match the same shadow bone.
					shadowTable.Add(sb.transform, b.transform);
					break;
				}
			}
		}

		//Destroy skeletonbone components.
		foreach (SkeletonUtilityBone sb in shadowBones) {
			// This happens after pairing because the loop above reads boneName from these
			// components.
			Destroy(sb);
		}

	}

	void FixedUpdate () {				
		shadowRoot.GetComponent<Rigidbody>().MovePosition(transform.position);
		shadowRoot.GetComponent<Rigidbody>().MoveRotation(transform.rotation);
	
		// The copy runs in the opposite direction from the root: shadow bones drive the visible
		// bones' local transforms.
		foreach(KeyValuePair<Transform, Transform> pair in shadowTable) {
			pair.Value.localPosition = pair.Key.localPosition;
			pair.Value.localRotation = pair.Key.localRotation;
		}

	}

}
