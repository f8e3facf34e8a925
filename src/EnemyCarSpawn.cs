/*
 * Every spawnRate seconds, instantiates the enemy prefab, unrotated, at a random x between -0.805
 * and 0.605 and at this object's y.
 */
using UnityEngine;

public class EnemyCarSpawn : MonoBehaviour
{
    public GameObject enemy;

    public Transform spawnPosition;

    public float spawnRate = 2f;
    private float randX;
    private Vector2 whereToSpawn;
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
            randX = Random.Range(-0.805f, 0.605f);
            whereToSpawn = new Vector2(randX, transform.position.y);
            Instantiate(enemy, whereToSpawn, Quaternion.identity);
        }
    }
}
