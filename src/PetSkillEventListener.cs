/*
 * Forwards an OnSkill call on its GameObject to the linked PetCpt.
 */
using UnityEngine;
using IxdeZo.Role;

public class PetSkillEventListener : MonoBehaviour
{
    [SerializeField] private PetCpt _petCpt;

    public void OnSkill()
    {
		_petCpt.OnSkill();
    }


}
