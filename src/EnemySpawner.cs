/*
 * Spawns enemies in timed batches: Start hides the listed renderers and begins one Spawn run, and
 * each physics step with a Player-tagged collider inside the trigger asks for another. The wait
 * flag makes requests made during a pending delay do nothing. Once amountEnemies reaches zero, the
 * next request destroys this spawner.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class EnemySpawner : MonoBehaviour
{
public Transform[] spawnPoints;
public GameObject[] enemyPrefabs;
/// <summary>
/// Counts batches, not enemies, because Spawn subtracts one per batch.
/// </summary>
public int amountEnemies = 20;
public int yieldTimeMin = 2;
public int yieldTimeMax = 5;
public int enemiesToSpawnAtTheSameTime = 1;
private bool wait;
public MeshRenderer[] disableRenderers;

// Use this for initialization
public virtual void  Start (){
for (var r = 0; r < disableRenderers.Length; r++)
		disableRenderers[r].enabled = false;
StartCoroutine(Spawn());
}

public virtual void  OnTriggerStay ( Collider other  ){
if (other.CompareTag("Player"))
	StartCoroutine(Spawn());
}

public virtual IEnumerator  Spawn (){
if (!wait)
	if(amountEnemies>0)
	{
		wait = true;
		// Integer Random.Range excludes its maximum, so 2 and 5 give a delay of 2, 3 or 4 seconds.
		yield return new WaitForSeconds(Random.Range(yieldTimeMin,yieldTimeMax));
		for (var i = 0; i < enemiesToSpawnAtTheSameTime; i++)
		{
			var randomEnemy = enemyPrefabs[Random.Range(0,enemyPrefabs.Length)];
			var spawn = spawnPoints[Random.Range(0,spawnPoints.Length)];
			Instantiate(randomEnemy,spawn.position,spawn.rotation);
		}
		amountEnemies--;
		wait=false;
	}
else
	Destroy(gameObject);
}
}
