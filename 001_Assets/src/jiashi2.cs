using System;
using UnityEngine;

[Serializable]
public class jiashi2 : MonoBehaviour
{
    public bool peng;

    public int pengSpeed;

    public bool left;

    public bool right;

    [NonSerialized]
    public static int monsterSpeed = 5;

    public jiashi2()
    {
        this.pengSpeed = 40;
    }

    public virtual void Update()
    {
        float num = (float)(jiashi2.monsterSpeed) * Time.deltaTime;
        if ((double)this.transform.position.y > 25)
            this.transform.Translate(Vector3.down * (float)10 * Time.deltaTime);
        if ((double)this.transform.position.y <= 25)
            this.transform.Translate(Vector3.down * num);
        if ((double)this.transform.position.y < (double)playerScript.y + 10 || (double)this.transform.position.y < (double)playerScript_two.y + 10)
            this.peng = true;
        if (this.peng && this.left)
            this.transform.Translate(Vector3.right * (float)(this.pengSpeed) * Time.deltaTime);
        if (this.peng && this.right)
            this.transform.Translate(Vector3.left * (float)(this.pengSpeed) * Time.deltaTime);
        if ((double)this.transform.position.y < -30)
            UnityEngine.Object.Destroy(this.gameObject);
        if ((double)this.transform.position.x < -100)
            UnityEngine.Object.Destroy(this.gameObject);
        if ((double)this.transform.position.x > 100)
            UnityEngine.Object.Destroy(this.gameObject);
    }

    public virtual void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
            config.hp--;
        if (otherObject.gameObject.tag == "shitou")
            this.pengSpeed = 0;
    }

    public virtual void Main()
    {
    }
}
