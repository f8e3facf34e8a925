/*
 * Exposes Restart, which reloads the scene at build index 0; Start and Update are empty.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RestartControl : MonoBehaviour
{
    private void Start()
    {
        
    }

    private void Update()
    {
        
    }

    public void Restart()
    {
        SceneManager.LoadScene(0);
    }
}
