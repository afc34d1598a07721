/*
 * Passes a click to the manager control, asking it to change to this button's page type.
 */
using UnityEngine;

public class PagesManagerBtn : MonoBehaviour {
    public UISprite Btn;
    public ManagerControl control;

    public ManagerType type;
	
	public void OnClick () {
		control.OnChangePage(type);
	}
	
}
