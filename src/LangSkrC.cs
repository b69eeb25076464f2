/*
 * Holds the chosen language number and six font slots, and raises a static event with the id on
 * each choice.
 */
using UnityEngine;
using UnityEngine.Events;

public class LangSkrC : MonoBehaviour {
	public static LangSkrC instance;
	public static int WybJezyk = 0;
	public static event UnityAction<int> zmienJezyk;
	
	public UIFont FontMaly;
	public UIFont FontMalyM;
	public UIFont FontDe;
	public UIFont FontRu;
	public UIFont FontChiny;
	public UIFont FontPL;
	
	void Awake () {
		instance = this;
	}
	
	public static void WybierzJezyk(int id){
		// Stored first, so handlers see the new id.
		WybJezyk = id;
		if( zmienJezyk != null)
			zmienJezyk(id);
	}
}
