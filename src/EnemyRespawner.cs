/*
 * Keeps seven enemy slots filled from prefabs, each at its own scene point found by name, and
 * reports once when all of them are used up. Start places one enemy per slot. Update refills any
 * slot whose enemy is gone until that slot's counter reaches 5. When every counter is 5 and every
 * slot is empty again, it adds one to GameController.Level4Objectives.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemyRespawner : MonoBehaviour
{
	public GameObject enemy1;

	public GameObject enemy2;

	public GameObject enemy3;

	public GameObject enemy4;

	public GameObject enemy5;

	public GameObject enemy6;

	public GameObject enemy7;

	/// <summary>
	/// Spawns made so far in slot 1, including the one from Start; the other six counters work the
	/// same way for their slots.
	/// </summary>
	public int instantiateCounter1;

	public int instantiateCounter2;

	public int instantiateCounter3;

	public int instantiateCounter4;

	public int instantiateCounter5;

	public int instantiateCounter6;

	public int instantiateCounter7;

	private GameObject enemyIns1;

	private GameObject enemyIns2;

	private GameObject enemyIns3;

	private GameObject enemyIns4;

	private GameObject enemyIns5;

	private GameObject enemyIns6;

	private GameObject enemyIns7;

	public bool AllEnemy_Bool;

	/// <summary>
	/// Cleared after the first report, so Level4Objectives is raised only once by this component.
	/// </summary>
	private bool objectiveFlag = true;

	public virtual void Start()
	{
		instantiateCounter1 = 1;
		instantiateCounter2 = 1;
		instantiateCounter3 = 1;
		instantiateCounter4 = 1;
		instantiateCounter5 = 1;
		instantiateCounter6 = 1;
		instantiateCounter7 = 1;
		// GameObject.Find matches by name and sees only active objects, so each point name must
		// exist in the scene or the .transform read throws.
		enemyIns1 = (GameObject)UnityEngine.Object.Instantiate(enemy1, GameObject.Find("EnemyInst_Point1").transform.position, Quaternion.identity);
		enemyIns2 = (GameObject)UnityEngine.Object.Instantiate(enemy2, GameObject.Find("EnemyInst_Point2").transform.position, Quaternion.identity);
		enemyIns3 = (GameObject)UnityEngine.Object.Instantiate(enemy3, GameObject.Find("EnemyInst_Point3").transform.position, Quaternion.identity);
		enemyIns4 = (GameObject)UnityEngine.Object.Instantiate(enemy4, GameObject.Find("EnemyInst_Point4").transform.position, Quaternion.identity);
		enemyIns5 = (GameObject)UnityEngine.Object.Instantiate(enemy5, GameObject.Find("EnemyInst_Point5").transform.position, Quaternion.identity);
		enemyIns6 = (GameObject)UnityEngine.Object.Instantiate(enemy6, GameObject.Find("EnemyInst_Point6").transform.position, Quaternion.identity);
		enemyIns7 = (GameObject)UnityEngine.Object.Instantiate(enemy7, GameObject.Find("EnemyInst_Point7").transform.position, Quaternion.identity);
	}

	public virtual void Update()
	{
		// A destroyed enemy compares equal to null through Unity's overloaded equality. The
		// counter goes from 1 at Start to 2, 3, 4 and 5 over four refills, so each slot spawns
		// five enemies in all; at 5 this check fails and the slot stays empty.
		if (enemyIns1 == null && instantiateCounter1 < 5)
		{
			instantiateCounter1++;
			enemyIns1 = (GameObject)UnityEngine.Object.Instantiate(enemy1, GameObject.Find("EnemyInst_Point1").transform.position, Quaternion.identity);
		}
		if (enemyIns2 == null && instantiateCounter2 < 5)
		{
			instantiateCounter2++;
			enemyIns2 = (GameObject)UnityEngine.Object.Instantiate(enemy2, GameObject.Find("EnemyInst_Point2").transform.position, Quaternion.identity);
		}
		if (enemyIns3 == null && instantiateCounter3 < 5)
		{
			instantiateCounter3++;
			enemyIns3 = (GameObject)UnityEngine.Object.Instantiate(enemy3, GameObject.Find("EnemyInst_Point3").transform.position, Quaternion.identity);
		}
		if (enemyIns4 == null && instantiateCounter4 < 5)
		{
			instantiateCounter4++;
			enemyIns4 = (GameObject)UnityEngine.Object.Instantiate(enemy4, GameObject.Find("EnemyInst_Point4").transform.position, Quaternion.identity);
		}
		if (enemyIns5 == null && instantiateCounter5 < 5)
		{
			instantiateCounter5++;
			enemyIns5 = (GameObject)UnityEngine.Object.Instantiate(enemy5, GameObject.Find("EnemyInst_Point5").transform.position, Quaternion.identity);
		}
		if (enemyIns6 == null && instantiateCounter6 < 5)
		{
			instantiateCounter6++;
			enemyIns6 = (GameObject)UnityEngine.Object.Instantiate(enemy6, GameObject.Find("EnemyInst_Point6").transform.position, Quaternion.identity);
		}
		if (enemyIns7 == null && instantiateCounter7 < 5)
		{
			instantiateCounter7++;
			enemyIns7 = (GameObject)UnityEngine.Object.Instantiate(enemy7, GameObject.Find("EnemyInst_Point7").transform.position, Quaternion.identity);
		}
		// The counters alone would reach 5 while the fifth enemies are still alive; the null
		// checks wait until those are gone too.
		if (instantiateCounter1 == 5 && instantiateCounter2 == 5 && instantiateCounter3 == 5 && instantiateCounter4 == 5 && instantiateCounter5 == 5 && instantiateCounter6 == 5 && instantiateCounter7 == 5 && enemyIns1 == null && enemyIns2 == null && enemyIns3 == null && enemyIns4 == null && enemyIns5 == null && enemyIns6 == null && enemyIns7 == null)
		{
			AllEnemy_Bool = true;
			// AllEnemy_Bool is cleared only on the reporting frame; on later frames it is set true
			// and stays true because objectiveFlag is already false.
			if (AllEnemy_Bool && objectiveFlag)
			{
				GameController.Level4Objectives++;
				AllEnemy_Bool = false;
				objectiveFlag = false;
			}
			// Logs on every frame while the condition above holds, not just once.
			print("Saray Enemy Mar Gae hahahahahah :)");
		}
	}

	public virtual void Main()
	{
	}
}
