/*
 * Holds only a static bullettrue flag, shared across all instances.
 */
using UnityEngine;

[System.Serializable]
public class bossfpaotonggenzong : MonoBehaviour {
		[System.NonSerialized]
		public static bool bullettrue;
}
