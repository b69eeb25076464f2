using UnityEngine;

public class btnTest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Sets the same flag as btnZakup1; a repeated click leaves it unchanged.
	/// </summary>
	void OnClick () {
		ObslugaStoreCS.zakup1 = true;
	}
}
