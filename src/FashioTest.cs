/*
 * Builds one combined skinned mesh on target from the SkinnedMeshRenderer children of source at
 * start-up. Child renderers are grouped by the second and third underscore-separated parts of
 * their names. The variant "1" of each group is merged into a new mesh, and its bones are remapped
 * to same-named transforms under target.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class FashioTest : MonoBehaviour
{
    public Transform source;
    public Transform target;
    private Dictionary<string, Dictionary<string, SkinnedMeshRenderer>> data = new Dictionary<string, Dictionary<string, SkinnedMeshRenderer>>();
    
    void Start()
    {
        SkinnedMeshRenderer[] mfs=source.GetComponentsInChildren<SkinnedMeshRenderer>(true);

        foreach (SkinnedMeshRenderer mesh in mfs)
        {
            // A name such as "x_body_1" is stored under group "body" as variant "1". A name with
            // fewer than three parts throws, and so does a repeated group and variant pair.
            string[] names = mesh.name.Split('_');
            if (!data.ContainsKey(names[1]))
            {
                data.Add(names[1], new Dictionary<string, SkinnedMeshRenderer>());
            }
            data[names[1]].Add(names[2], mesh);
        }
        SkinnedMeshRenderer renderer = target.gameObject.AddComponent<SkinnedMeshRenderer>();
        Transform[] origBones = target.GetComponentsInChildren<Transform>(); 
        List<CombineInstance> combines = new List<CombineInstance>();
        List<Material> materials = new List<Material>();
        List<Transform> bones = new List<Transform>();
        foreach (KeyValuePair<string, Dictionary<string, SkinnedMeshRenderer>> pair in data)
        {
            SkinnedMeshRenderer mesh = new SkinnedMeshRenderer();
            // Every group must hold a variant "1", or the dictionary lookup throws.
            mesh = pair.Value["1"];

            CombineInstance ci = new CombineInstance();
            ci.mesh = mesh.sharedMesh;
            combines.Add(ci);

            materials.AddRange(mesh.materials);

            foreach (Transform bone in mesh.bones)
            {
                // The first transform under target with the bone's name is used, and a bone with
                // no match is left out.
                for (int i = 0; i < origBones.Length; i++)
                {
                    if (origBones[i].name != bone.name)
                        continue;

                    bones.Add(origBones[i]);
                    break;
                }
            }
        }

        
        renderer.sharedMesh = new Mesh();
        // With mergeSubMeshes false, each source mesh becomes its own submesh, in the order its
        // materials were collected. With useMatrices false, vertices are kept as stored.
        renderer.sharedMesh.CombineMeshes(combines.ToArray(), false, false);
        renderer.bones = bones.ToArray();
        renderer.materials = materials.ToArray();
    }
    
    // Update is called once per frame
    void Update()
    {
    }
}
