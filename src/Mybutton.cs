/*
 * Tests whether a click ray from the mouse position hits a given object first, with static helpers
 * that forward to one shared instance.
 */
using UnityEngine;

public class Mybutton : MonoBehaviour
{
    private RaycastHit hit;
    private Ray ray;

    public static Mybutton mybutton ;
	void Start () {
		// The static HitChecker calls go through this instance, so they rely on Start having run.
		mybutton = new Mybutton();
	}

	public static bool HitChecker(GameObject button)
    {
		return mybutton.Basichit(button);
	}

    public static bool HitChecker(GameObject button, Camera hcamera)
    {
        return mybutton.Basichit(button, hcamera);
    }

	public bool Basichit(GameObject button)
    {
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray, out hit)) {
			// Only the nearest collider counts.
			if (hit.collider.gameObject == button) {
				return true;
			}
			return false;
		}
		return false;
	}

    public bool Basichit(GameObject button, Camera camera)
    {
        ray = camera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray, out hit))
        {
            if (hit.collider.gameObject == button)
            {
                return true;
            }
            return false;
        }
        return false;
    }
}
