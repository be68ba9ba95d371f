/*
 * Spins this object around the world Y axis by 4 degrees every frame.
 */
using UnityEngine;

[System.Serializable]
public class RecordSpin : MonoBehaviour
{
	public RecordSpin()
	{
	}

	public void  Update()
	{
		this.transform.Rotate(0, 4, 0, Space.World);
	}
}
