/*
 * Each frame, copies the static handle.id into this object's Animator integer parameter idDisco.
 */
using UnityEngine;

[System.Serializable]
public partial class PlayDisc : MonoBehaviour
{
	public PlayDisc()
	{
	}

	public void  Start()
	{
		 myDisco = this.GetComponent<Animator>();
	}

	public void  Update()
	{
		myDisco.SetInteger("idDisco", handle.id);
	}

	public Animator myDisco;
}
