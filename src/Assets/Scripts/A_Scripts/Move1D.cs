/*
 * Steps the object by speed along its local right axis each frame W or S is held, or once per
 * static Up or Ned request; afstand sums requests, and Escape or the escape key quits.
 */
using UnityEngine;

[System.Serializable]
public class Move1D : MonoBehaviour {		
	public float speed = 1;	
	private Vector2 moveDirection = Vector2.zero;
	public static int pil_up;
	public int afstand = 1;
	public static int exit;
	
	public static void Up()
    {
        pil_up = 1;
    }
    public static void Ned()
    {
        pil_up = -1;
    }

	public static void Escape()
	{
		exit = 1;
	}

	public virtual void Update () { 											
		// Outside 0 to 15, the next frame adds a corrective step: at 15, Up gives 16, then this
		// forces a step back to 15.
		if (afstand < 0) {
			pil_up++;									
		}

		if (afstand > 15) {
			pil_up--;									
		}

		if (Input.GetKey ("w") || pil_up > 0) {
			afstand = afstand + pil_up;
			pil_up = 0;				
			transform.position = transform.position + transform.right * speed;				
			Debug.Log (afstand);
		}
		
		if (Input.GetKey ("s") || pil_up < 0) {
			afstand = afstand + pil_up;
			pil_up = 0;								
			transform.position = transform.position - transform.right * speed;			
			Debug.Log (afstand);
		}

		if (Input.GetKey ("escape") || exit > 0)
		{
			Application.Quit();
			Debug.Break();
		}
	}				
}
