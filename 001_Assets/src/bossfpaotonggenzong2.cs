/*
 * Only carries a static bullettrue flag, one value for every instance.
 */
using UnityEngine;

[System.Serializable]
public class bossfpaotonggenzong2 : MonoBehaviour {
		[System.NonSerialized]
		public static bool bullettrue;
}
