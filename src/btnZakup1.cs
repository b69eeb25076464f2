using UnityEngine;

public class btnZakup1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	

	/// <summary>
	/// Same flag as btnTest; a repeated click leaves it unchanged.
	/// </summary>
	void OnClick () {
		ObslugaStoreCS.zakup1 = true;
	}
}
