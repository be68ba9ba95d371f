/*
 * Each frame, sets this object's Animator integer idNeedle to the static handle.id.
 */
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
		myNeedle.SetInteger("idNeedle", handle.id);
	}

	public Animator myNeedle;
}
