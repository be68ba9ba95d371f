using UnityEngine;

[System.Serializable]
public partial class needle : MonoBehaviour
{
	public needle()
	{
	}

	public void  Start()
	{
		myNeedle = this.GetComponent<Animator>();
	}

	public void  Update()
	{
		// Copies handle.id every frame, so the needle animator follows play and stop.
		int myIdNeedle = handle.id;
		
		myNeedle.SetInteger("idNeedle", myIdNeedle);
	}

	public Animator myNeedle;
}
