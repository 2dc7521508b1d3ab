/*
 * Two static flags that Program sets from its scene argument.
 */
using UnityEngine;

public class MenuNew : MonoBehaviour {

	public static bool fromMenu;
	public static bool fromTrainSelection;
}
