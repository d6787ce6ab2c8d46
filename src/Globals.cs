/*
 * Holds a static boat name that any code can read, starting at "pleasure".
 */
using UnityEngine;
public class Globals:MonoBehaviour
{
	public static string currentBoat = "pleasure";
}
