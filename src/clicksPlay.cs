/*
 * Holds one global pause flag, which the "pause" command toggles.
 */
using UnityEngine;

public class clicksPlay : MonoBehaviour
{
	public static bool gamePause;
}
