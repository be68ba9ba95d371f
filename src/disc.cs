/*
 * Clicking the disc sets the shared static bandera to 1, which handle checks before reacting to
 * clicks, and destroys the MyDisc object; while the pointer is over the disc, myCursor is drawn at
 * the mouse.
 */
using UnityEngine;

[System.Serializable]
public partial class disc : MonoBehaviour
{
	public disc()
	{
		this.cursorSizeX=48;
		this.cursorSizeY=48;
		this.myCursor = default(Texture2D);
		this.condition = true;
	}

	static disc()
	{
		bandera = 0;
	}

	public void  Start()
	{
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
			// GUI space has y pointing down, so mouse y is flipped with Screen.height; the
			// half-size terms cancel, putting the texture's top-left corner at the pointer.
			GUI.DrawTexture(new Rect(Input.mousePosition.x - this.cursorSizeX / 2 + this.cursorSizeX / 2, (Screen.height - Input.mousePosition.y) - this.cursorSizeY / 2 + this.cursorSizeY / 2, this.cursorSizeX, this.cursorSizeY), this.myCursor);
		}
	}

	public void  OnMouseDown()
	{
		 bandera = 1;
		
		Destroy(this.MyDisc);
	}

	public int cursorSizeX;
	
	public int cursorSizeY;
	
	public Texture2D myCursor;
	
	public bool condition;
	
	public static int bandera;
	
	public GameObject MyDisc;
}
