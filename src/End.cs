using UnityEngine;
using UnityEngine.SceneManagement;

public class End : MonoBehaviour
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
    /// Reloads the active scene by name, which also restarts the car script and its timeScale
    /// reset.
    /// </summary>
    public void RestartGame2()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        Debug.Log("Tıklandı");
    }
}
