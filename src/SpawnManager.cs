using UnityEngine;

/// <summary>
/// Wave flags; every kill counter switches them at the second kill.
/// </summary>
public class SpawnManager : MonoBehaviour {

	public static bool birinci;
	public static bool ikinci;
}
