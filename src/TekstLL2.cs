/*
 * Keeps this object's UILabel font matched to the chosen language by reapplying it on each
 * LangSkrC.zmienJezyk event while enabled and once on enable.
 */
using UnityEngine;

public class TekstLL2: MonoBehaviour {
	
	public UILabel TextLab;
	
	void Awake () {
		TextLab = GetComponent<UILabel>();
	}
	
	void OnEnable(){
		LangSkrC.zmienJezyk += zmienJezyk;
		if( TextLab == null)
			TextLab = GetComponent<UILabel>();

		if( LangSkrC.instance != null)
			zmienJezyk(LangSkrC.WybJezyk);
	}
	
	void OnDisable(){
		LangSkrC.zmienJezyk -= zmienJezyk;
	}
	
	void zmienJezyk(int id){
		// Id 0 picks FontMalyM, ids 1 to 4 pick their own LangSkrC fonts, and any other id leaves
		// the font unchanged.
		if( id == 0) {
			TextLab.font = LangSkrC.instance.FontMalyM;
		}
		else if( id == 1) {
			TextLab.font = LangSkrC.instance.FontDe;
		}
		else if( id == 2) {
			TextLab.font = LangSkrC.instance.FontRu;
			
		}
		else if( id == 3) {
			TextLab.font = LangSkrC.instance.FontChiny;
			
		}
		else if( id == 4) {
			TextLab.font = LangSkrC.instance.FontPL;
			
		}
		
	}
}
