/*
 * Sets the shared material of every listed renderer to the entry of materials at the given index,
 * which must be within the array.
 */
using UnityEngine;

public class PetMaterialCpt : MonoBehaviour
{

    [SerializeField]
    private Material[] materials;
    [SerializeField]
    private Renderer[] renderers;
	// Use this for initialization
	void Start () {
	
	}

    public void SetMaterial(int materialID)
    {
        foreach (Renderer renderer in renderers)
        {
            renderer.sharedMaterial = materials[materialID];
        }
    }
}
