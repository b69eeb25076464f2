using UnityEngine;

public class btnZakup2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	

	/// <summary>
	/// Same flag as btn2test; a repeated click leaves it unchanged.
	/// </summary>
	void OnClick () {
		ObslugaStoreCS.zakup2 = true;
	}
}
