/*
 * Stage boss that descends to y 15, then halts itself, the static zhangai speed and target's
 * bankScript. At the same point it arms the j2bpaotong guns and tracks a player's x through
 * xianlu. Dying with hp below 0 spawns baozha and adds to stageconfig.boss2; leaving past y -20
 * does not. bullet costs it 1 hp and bullet2 costs 5.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class jingyingbing2boss : MonoBehaviour
{
    public int monsterSpeed;

    public Rigidbody bullet;

    public int hp;

    public Rigidbody baozha;

    public Transform target;

    public int fireRate = 1;

    private float nextFire;

    public virtual void Update()
    {
        float amtToMove = this.monsterSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.down * amtToMove);
        if (this.hp < 0)
        {
            Instantiate(this.baozha, this.transform.position, this.transform.rotation);
            stageconfig.boss2++;
            Destroy(this.gameObject);
        }
        if (this.transform.position.y <= 15)
        {
            zhangai.monsterSpeed = 0;
            // target must carry a bankScript. This write and the zhangai one repeat every frame
            // while stopped, and gameover restores zhangai to 10.
            this.target.GetComponent<bankScript>().monsterSpeed = 0;
            this.monsterSpeed = 0;
            j2bpaotong.bullettrue = true;
            // A fresh xianlu starts here each frame, so steps arrive one per frame after a 0.2 s
            // delay.
            this.StartCoroutine(this.xianlu());
        }
        if (Time.time > this.nextFire)
            this.nextFire = Time.time + this.fireRate;
        if (this.transform.position.y <= -20)
            Destroy(this.gameObject);
    }

    public virtual void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
            config.hp--;
        if (otherObject.gameObject.tag == "bullet")
            this.hp--;
        if (otherObject.gameObject.tag == "bullet2")
            this.hp -= 5;
    }

    public virtual IEnumerator xianlu()
    {
        // The step is 13 times the starting frame's deltaTime, for example about 0.22 units at 60
        // fps.
        float amtToMove_X = 13 * Time.deltaTime;
        // config.hanger picks the target. 0 follows playerScript; any positive value, set to 1 or
        // 2 by the hanger pickups, follows playerScript_two; a negative value moves nothing.
        if (config.hanger == 0)
        {
            if (this.transform.position.x > playerScript.x)
            {
                yield return new WaitForSeconds(0.2f);
                this.transform.Translate(Vector3.left * amtToMove_X);
            }
            if (this.transform.position.x < playerScript.x)
            {
                yield return new WaitForSeconds(0.2f);
                this.transform.Translate(Vector3.right * amtToMove_X);
            }
        }
        else
        {
            if (config.hanger > 0)
            {
                if (this.transform.position.x > playerScript_two.x)
                {
                    yield return new WaitForSeconds(0.2f);
                    this.transform.Translate(Vector3.left * amtToMove_X);
                }
                if (this.transform.position.x < playerScript_two.x)
                {
                    yield return new WaitForSeconds(0.2f);
                    this.transform.Translate(Vector3.right * amtToMove_X);
                }
            }
        }
        yield break;
    }
}
