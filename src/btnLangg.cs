/*
 * Shows the flag sprite for the current language, following LangSkrC.zmienJezyk from Awake until
 * destruction, and on click spawns InstLang as a child of Panel.
 */
using UnityEngine;

public class btnLangg : MonoBehaviour {
	public GameObject InstLang;
	public Transform Panel;
	public UISprite MyFlag;
	
	void Awake () {
		LangSkrC.zmienJezyk += zmienJezyk;
		
	}
	
	void OnDestroy () {
		LangSkrC.zmienJezyk -= zmienJezyk;
	}
	
	void Start () {
		zmienJezyk(LangSkrC.WybJezyk);
	}
	
	void zmienJezyk(int id){
		if( id == 0) {
			MyFlag.spriteName = "Lang_Ang";
		}
		else if( id == 1) {
			MyFlag.spriteName = "Lang_Niemcy";
		}
		else if( id == 2) {
			MyFlag.spriteName = "Lang_Rosja";
			
		}
		else if( id == 3) {
			MyFlag.spriteName = "Lang_CHiny";
			
		}
		else if( id == 4) {
			MyFlag.spriteName = "Lang_PL";
			
		}
		
	}
	
	void OnClick () {
		GameObject go = Instantiate(InstLang,Panel.position,Panel.rotation) as GameObject;
		
		if( go != null){
			go.transform.parent = Panel;
			// Reset to unit scale after parenting, because assigning parent keeps the world scale
			// and would leave a local scale compensating for Panel's scale.
			go.transform.localScale = new Vector3(1,1,1);
		}
	}
}
