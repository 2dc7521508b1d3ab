// Replacement for the iTween plug-in: with no frame clock, MoveTo moves at once and "time" and "easeType" are not played.
using System.Collections;
using UnityEngine;

public class iTween {

	public enum EaseType { easeOutSine }

	public static Hashtable Hash(params object[] args) {
		Hashtable hash = new();
		for (int i = 0; i < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) {
		target.transform.position.x = System.Convert.ToSingle(args["x"]);
	}
}
