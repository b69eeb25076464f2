/*
 * Three static purchase flags, set by the buy buttons and read by the tests.
 */
using UnityEngine;

public class ObslugaStoreCS : MonoBehaviour {
	public static bool zakup1;
	public static bool zakup2;
	public static bool zakup3;
}
