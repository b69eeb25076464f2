using UnityEngine;

public class btnZakup3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	

	/// <summary>
	/// Sets zakup3 to true; a repeated click leaves it unchanged.
	/// </summary>
	void OnClick () {
		ObslugaStoreCS.zakup3 = true;
	}
}
