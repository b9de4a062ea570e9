/*
 * Falls at monsterSpeed. Below y = 19 it lowers the main camera's AudioSource volume by 0.1 every
 * fireRate seconds. At y = -25 it destroys itself and restarts that source at full volume playing
 * music2.
 */
using UnityEngine;

public class misicCheck : MonoBehaviour {

    public int monsterSpeed;
    public AudioClip music2;
    public float fireRate = 0.3f;
    private float nextFire;
    public float i = 1;
    void Update()
    {
        float run_distin = monsterSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.down * run_distin);

        if (this.transform.position.y <= 19)
        {
            audiodown();
        }
        if (this.transform.position.y <= -25)
        {

            Destroy(gameObject);

            Camera.main.GetComponent<AudioSource>().Stop();//取消音乐
            Camera.main.GetComponent<AudioSource>().volume = 1;
            Camera.main.GetComponent<AudioSource>().clip = music2;
            Camera.main.GetComponent<AudioSource>().Play();

        }
    }

    public void audiodown()
    {
        if (Time.time > nextFire)
        {
            nextFire = Time.time + fireRate;
            // 睡眠时间， 暂停时间
            i = i - 0.1f;
            // With i starting at 1 and fireRate at 0.3, the volume is near 0 after ten steps,
            // about 3 seconds after the object first reaches y = 19.
            Camera.main.GetComponent<AudioSource>().volume = i;
        }
    }
}
