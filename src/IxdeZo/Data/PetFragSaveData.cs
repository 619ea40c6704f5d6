/*
 * Plain save record pairing a pet ID with an integer value.
 */
namespace IxdeZo.Data
{
	public class PetFragSaveData
	{
		public int PetId;

		public int Value;
	}
}
