/*
 * Plays a sprite-sheet animation by moving and scaling the main texture's UV window over a
 * colCount by rowCount grid. The frame index advances once per fireRate seconds and wraps at
 * totalCells.
 */
using UnityEngine;

public class tietudonghua : MonoBehaviour {
    public int colCount = 4;
    public int rowCount = 4;
    public int rowNumber = 0;
    public int colNumber = 0;
    public int totalCells = 4;
    public Vector2 offset ;
    public int fps = 10;
    public bool once;
    public int index = 0;
    public float fireRate=0.1f;
	private float nextFire ;
   public virtual void Update () {


		if (Time.time > nextFire) {
            nextFire = Time.time + fireRate;
            index++;
        }
	   // Cells run left to right, then top to bottom; with a 4x4 grid, index 5 gives size 0.25,
	   // column 1, row 1, and offset (0.25, 0.5), since UV y counts up from the bottom.
	   index %=  totalCells;
       Vector2 size = new Vector2 (1.0f / colCount, 1.0f / rowCount);
       int uIndex = index%colCount;
       int vIndex = index/colCount;
       offset = new Vector2((uIndex+colNumber)*size.x,1.0f-size.y-(vIndex+rowNumber)*size.y);
       GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", offset);
       GetComponent<Renderer>().material.SetTextureScale ("_MainTex", size);

     // With once set, the object is destroyed on reaching frame 5.
     if(once==true &&index==5 )
     Destroy(gameObject);

   }
}
