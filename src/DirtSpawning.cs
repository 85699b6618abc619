using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DirtSpawning : MonoBehaviour
{
    bool isSpawning = false;

    public GameObject dirtSpawn;

    public Vector3 position;

    IEnumerator SpawnDirt(){
        yield return new WaitForSeconds(3);

         // X and z fall within -7 to 7, height fixed at 0.2.
         position = new Vector3(Random.Range(-7.0f,7.0f), 0.2f, Random.Range(-7.0f,7.0f));
            Instantiate(dirtSpawn, position, Quaternion.identity);
            // Clearing the flag lets Update start the next wait.
            isSpawning = false;
    }
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // The flag keeps a single coroutine running, so dirt appears roughly every three seconds.
        if(isSpawning == false){
            isSpawning = true;
            StartCoroutine(SpawnDirt());
        }   
    }
}
