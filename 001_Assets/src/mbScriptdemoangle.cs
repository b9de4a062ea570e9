/*
 * Bullet that moves at the static bulletSpeed of 2 units per second along a direction set by
 * angleR and angleU. It is removed once |y| reaches 20, and on touching a player-tagged collider
 * it removes itself and lowers config.hp.
 */
using UnityEngine;

public class mbScriptdemoangle : MonoBehaviour
{
    [System.NonSerialized]               //关键字，表示不显示以下变量到ins
    public static float x;
    [System.NonSerialized]               //关键字，表示不显示以下变量到ins
    public static float y;//子弹坐标
    public int angleU = 20;
    public int angleR = 20;

    void Update ()
    {
        float run_distin = bulletSpeed * Time.deltaTime;
        // Mathf.Cos and Mathf.Sin take radians, so the default of 20 is read as 20 radians, not
        // degrees.
        this.transform.Translate(Vector3.right * run_distin*Mathf.Cos(angleR));
        this.transform.Translate(Vector3.up * run_distin * Mathf.Sin(angleU));


        if (this.transform.position.y <= -20 || this.transform.position.y >= 20)
        //超出上下边界
        {
            Destroy(gameObject);
        }
    }
    void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
        {
            Destroy(gameObject);
            config.hp--;
        }
        
    }
 

    [System.NonSerialized]		//关键字，表示不显示以下变量到ins
    public static int bulletSpeed=2;		//子弹速度

   
}
