using UnityEngine;

public class Bullet : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Any collision removes the bullet at once, whatever it hits.
    /// </summary>
    private void OnCollisionEnter(Collision col){
        Destroy(this.gameObject);
    }
}
