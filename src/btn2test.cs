using UnityEngine;

public class btn2test : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	

	/// <summary>
	/// Sets the same flag as btnZakup2; a repeated click leaves it unchanged.
	/// </summary>
	void OnClick () {
		ObslugaStoreCS.zakup2 = true;
	}
}
