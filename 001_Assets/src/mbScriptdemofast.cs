/*
 * Bullet at 40 units per second that, on its first frame, aims at playerScript's position when
 * config.hanger is 0 and at playerScript_two's position otherwise, then keeps that direction. It
 * shares its position through the static x and y, nudges zero offsets to a tiny signed value, and
 * is destroyed outside |x| < 30, |y| < 20. Hitting a player-tagged collider removes it and lowers
 * config.hp; hitting a moster2-tagged collider only removes it.
 */
using UnityEngine;

public class mbScriptdemofast : MonoBehaviour
{
    [System.NonSerialized]               //关键字，表示不显示以下变量到ins
    public static float x;
    [System.NonSerialized]               //关键字，表示不显示以下变量到ins
    public static float y;//子弹坐标
    public int check;
    public float deltax;
    public float deltay;
    public float angle;
    void Update ()
    {

        x = this.transform.position.x;
        y = this.transform.position.y;
        if (check == 0)
        {
            if (config.hanger == 0)
            {
                deltax = playerScript.x - x;
                deltay = playerScript.y - y;
            }
            else
            {
                deltax = playerScript_two .x - x;
                deltay = playerScript_two .y - y;
            }

            check = 1;
        }

        // The sign of the nudge is taken from playerScript even when playerScript_two was the
        // target.
        if (deltax == 0)
        {
            if (playerScript.y < y)
            {
                deltax = -0.0000001f;
            }
            else
            {
                deltax = 0.0000001f;
            }
   
        }
        if (deltay == 0)
        {
            if (playerScript.x < x )
            {
                deltay = -0.0000001f;
            }
            else
            {
                deltay = 0.0000001f;
            }
        }
        // For example, deltax = 5 and deltay = 5 give atan(1) = PI/4, while deltax = -5 and deltay
        // = -5 give 5*PI/4.
        if (deltax > 0 && deltay > 0)
        {
            angle = Mathf.Atan(Mathf.Abs(deltay/deltax));
        }
        else if (deltax < 0 && deltay < 0)
        {
            angle = Mathf.PI + Mathf.Atan(Mathf.Abs(deltay / deltax));
        }
        else if (deltax < 0 && deltay > 0)
        {
            angle = Mathf.PI-Mathf.Atan(Mathf.Abs(deltay / deltax));
        }
        else
           angle = 2*Mathf.PI-Mathf.Atan(Mathf.Abs(deltay / deltax));
   
        // Speed is read each frame from the static bulletSpeed, so changing it affects bullets
        // already in flight.
        float run_distin = bulletSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.right * run_distin*Mathf.Cos(angle));
        this.transform.Translate(Vector3.up * run_distin * Mathf.Sin(angle));

       if (this.transform.position.y <= -20 || this.transform.position.y >= 20)
        //超出上下边界
        {
            Destroy(gameObject);
        }
        if (this.transform.position.x <= -30 || this.transform.position.x >= 30)
        //超出左右边界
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
        if (otherObject.gameObject.tag == "moster2")//子弹抵消
        {
            Destroy(gameObject);
        }
    }

    [System.NonSerialized] //关键字，表示不显示以下变量到ins
    public static int bulletSpeed = 40;		  //子弹速度
}
