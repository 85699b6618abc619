using UnityEngine;

public class PlayerShoot : MonoBehaviour
{
    public Transform BulletSpawn;

    public GameObject Bullet;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // GetKeyDown fires once per press, so holding the button shoots one bullet.
        if(Input.GetKeyDown(KeyCode.Mouse0)){
            Shoot();
        }
    }

    //Bullet gets instantiated on to the specific spawner(BulletSpawn) position
    //The spawner's rotation is directly applied to the bullet
    //Bullet's rb velocity changes on the ''z'' axis and is set to a fixed speed, whatever the frame rate
    //The bullet is then destroyed in 2 seconds.
    void Shoot(){
        GameObject projectile = Instantiate(Bullet,BulletSpawn.position, BulletSpawn.rotation);
        // Velocity is 25 units per second along the bullet's forward, which equals BulletSpawn's
        // forward.
        projectile.GetComponent<Rigidbody>().velocity = projectile.transform.forward* 25;
        Destroy(projectile, 2f);
    }
}
