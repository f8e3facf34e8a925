/*
 * Every spawnRate seconds, measured against Time.time, instantiates the enemy prefab at
 * spawnPosition's position with no rotation.
 */
using UnityEngine;

public class Spawner : MonoBehaviour
{
    public GameObject enemy;

    public Transform spawnPosition;

    public float spawnRate = 2f;
   
    private float nextSpawn;

    private void Start()
    {
        
    }

    private void Update()
    {
        if (Time.time > nextSpawn)
        {
            // nextSpawn starts at 0, so the first spawn comes almost at once.
            nextSpawn = Time.time + spawnRate;  
            Instantiate(enemy,spawnPosition.position,Quaternion.identity);
        }
    }
}
