/*
 * Exposes Quit, which closes the application through Application.Quit; Start and Update are empty.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class QuitButton : MonoBehaviour
{
    private void Start()
    {
        
    }

    private void Update()
    {
        
    }

    public void Quit()
    {
        Application.Quit();
    }
}
