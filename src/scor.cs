using UnityEngine;
using UnityEngine.UI;

public class scor : MonoBehaviour
{   
    public Text sc;
    public arabahareket arabahareket;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

        // Shows the score held on the car.
        sc.text = arabahareket.puan.ToString();
       
          
    }
}
