using System.Collections.Generic;
using UnityEngine;

public class Clean : MonoBehaviour
{
    public List<GameObject> arrayOfDirt;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Holding f destroys all dirt inside this trigger, repeating every frame while held.
        if(Input.GetKey("f")){
            foreach (GameObject g in arrayOfDirt){
                Destroy(g);
            }
            // Destroy leaves the entries in place, so the list is emptied here.
            arrayOfDirt.Clear();
        }
    }

    void OnTriggerEnter(Collider col){
        if(col.gameObject.tag == "Dirt"){
            arrayOfDirt.Add(col.gameObject);
        }
    }

    void OnTriggerExit(Collider col){
        if(col.gameObject.tag == "Dirt"){
            arrayOfDirt.Remove(col.gameObject);
        }
    }
}
