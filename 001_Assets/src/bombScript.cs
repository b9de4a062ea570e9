/*
 * Moves its object up at bombSpeed units per second and destroys it once y reaches 10.2.
 */
using UnityEngine;

[System.Serializable]
public class bombScript : MonoBehaviour {
    public int bombSpeed;
    public void Update()
    {     
				float amtToMove = bombSpeed *Time.deltaTime;

				transform.Translate(Vector3.up * amtToMove);
				if (transform.position.y >= 10.2f)
				{
						Destroy(gameObject);
				}
    }
}
