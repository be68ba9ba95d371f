/*
 * Once the disc has been clicked, each click toggles the shared static id: from 0 it becomes 1,
 * shows vinylrecord1 and plays audio; from 1 it returns to 0 and stops audio. PlayDisc and needle
 * read id every frame to drive their animators.
 */
using UnityEngine;

[System.Serializable]
public partial class handle : MonoBehaviour
{
	public handle()
	{
		this.cursorSizeX=48;
		this.cursorSizeY=48;
		this.myCursor = default(Texture2D);
		this.condition = true;
	}

	static handle()
	{
		 id = 0;
	}

	public void  Start()
	{
		 myHandle = this.GetComponent<Animator>();
	}

	public void  OnMouseEnter()
	{
		this.condition = false;
	}

	public void  OnMouseExit()
	{
		this.condition = true;
	}

	public void  OnGUI()
	{
		if (!this.condition)
		{
			// Same cursor drawing as disc: top-left corner at the pointer, with y flipped for GUI
			// space.
			GUI.DrawTexture(new Rect(Input.mousePosition.x - this.cursorSizeX / 2 + this.cursorSizeX / 2, (Screen.height - Input.mousePosition.y) - this.cursorSizeY / 2 + this.cursorSizeY / 2, this.cursorSizeX, this.cursorSizeY), this.myCursor);
		}
	}

	public void  OnMouseDown()
	{
		if (disc.bandera == 1)
		{
			id++;
			
			if(handle.id == 1)
			{
				// 1
				myHandle.SetInteger("idHandle", id); 
				
				vinylrecord1.GetComponent<Renderer>().enabled = true;
				
				GetComponent<AudioSource>().Play();
			}
			else if(handle.id == 2)
			{
				// 2
				id = 0; 
				
				myHandle.SetInteger("idHandle", id);
				
				GetComponent<AudioSource>().Stop();
			
			}
		}
	}

	public int cursorSizeX;
	
	public int cursorSizeY;
	
	public Texture2D myCursor;
	
	public bool condition;
	
	public static int id;
	
	public Animator myHandle;
	
	public GameObject vinylrecord1;
}
