/*
 * Spawns an enemy from a prefab at each of twelve scene points and respawns it after a delay once
 * it is destroyed, up to enemyLimit times per point. Points 1 to 12 each have their own prefab,
 * instance field, startInsEnemy flag, counter, block in Update and TopEnemyInvoke method. Update
 * schedules that method with Invoke when the instance is gone and the flag is set, then clears the
 * flag so only one call is pending. The method spawns the enemy, sets the flag again and raises
 * the counter. Once the counter reaches enemyLimit, Update cancels pending calls.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemySpawner : MonoBehaviour
{
	/// <summary>
	/// Respawn counters, one per point: count1 belongs to point 1 and count12 to point 12. Each
	/// rises by one per respawn.
	/// </summary>
	private int count1;

	private int count2;

	private int count3;

	private int count4;

	private int count5;

	private int count6;

	private int count7;

	private int count8;

	private int count9;

	private int count10;

	private int count11;

	private int count12;

	private int count13;

	private int count14;

	private int count15;

	private int count16;

	private int count17;

	private int count18;

	private int count19;

	private int count20;

	private int count21;

	private int count22;

	private int count23;

	private int count24;

	private int count25;

	private int count26;

	private int count27;

	/// <summary>
	/// Respawns allowed per point. A point places 1 + enemyLimit enemies in all, so 1 gives two and
	/// 0 gives only the one from Start.
	/// </summary>
	public int enemyLimit;

	/// <summary>
	/// Prefab for point 1; Instantiate makes a fresh copy at each spawn, and enemyIns1 holds the
	/// current one.
	/// </summary>
	public GameObject enemy1;

	public GameObject enemy2;

	public GameObject enemy3;

	public GameObject enemy4;

	public GameObject enemy5;

	public GameObject enemy6;

	public GameObject enemy7;

	public GameObject enemy8;

	public GameObject enemy9;

	public GameObject enemy10;

	public GameObject enemy11;

	public GameObject enemy12;

	public GameObject enemy13;

	public GameObject enemy14;

	public GameObject enemy15;

	public GameObject enemy16;

	public GameObject enemy17;

	public GameObject enemy18;

	public GameObject enemy19;

	public GameObject enemy20;

	public GameObject enemy21;

	public GameObject enemy22;

	public GameObject enemy23;

	public GameObject enemy24;

	public GameObject enemy25;

	public GameObject enemy26;

	public GameObject enemy27;

	/// <summary>
	/// Current enemy at point 1; once it is destroyed it reads as null, which is what Update waits
	/// for.
	/// </summary>
	private GameObject enemyIns1;

	private GameObject enemyIns2;

	private GameObject enemyIns3;

	private GameObject enemyIns4;

	private GameObject enemyIns5;

	private GameObject enemyIns6;

	private GameObject enemyIns7;

	private GameObject enemyIns8;

	private GameObject enemyIns9;

	private GameObject enemyIns10;

	private GameObject enemyIns11;

	private GameObject enemyIns12;

	private GameObject enemyIns13;

	private GameObject enemyIns14;

	private GameObject enemyIns15;

	private GameObject enemyIns16;

	private GameObject enemyIns17;

	private GameObject enemyIns18;

	private GameObject enemyIns19;

	private GameObject enemyIns20;

	private GameObject enemyIns21;

	private GameObject enemyIns22;

	private GameObject enemyIns23;

	private GameObject enemyIns24;

	private GameObject enemyIns25;

	private GameObject enemyIns26;

	private GameObject enemyIns27;

	/// <summary>
	/// True when point 1 may schedule a respawn. It is cleared when TopEnemyInvoke1 is scheduled
	/// and set again when it runs, so a missing enemy, seen on every frame, still schedules only
	/// one call.
	/// </summary>
	private bool startInsEnemy1;

	private bool startInsEnemy2;

	private bool startInsEnemy3;

	private bool startInsEnemy4;

	private bool startInsEnemy5;

	private bool startInsEnemy6;

	private bool startInsEnemy7;

	private bool startInsEnemy8;

	private bool startInsEnemy9;

	private bool startInsEnemy10;

	private bool startInsEnemy11;

	private bool startInsEnemy12;

	private bool startInsEnemy13;

	private bool startInsEnemy14;

	private bool startInsEnemy15;

	private bool startInsEnemy16;

	private bool startInsEnemy17;

	private bool startInsEnemy18;

	private bool startInsEnemy19;

	private bool startInsEnemy20;

	private bool startInsEnemy21;

	private bool startInsEnemy22;

	private bool startInsEnemy23;

	private bool startInsEnemy24;

	private bool startInsEnemy25;

	private bool startInsEnemy26;

	private bool startInsEnemy27;

	public EnemySpawner()
	{
		// A value saved for this public field in the scene or prefab replaces this default, since
		// Unity deserializes serialized fields after construction.
		enemyLimit = 1;
		// Every flag starts true, so the first destruction at each point schedules a respawn.
		startInsEnemy1 = true;
		startInsEnemy2 = true;
		startInsEnemy3 = true;
		startInsEnemy4 = true;
		startInsEnemy5 = true;
		startInsEnemy6 = true;
		startInsEnemy7 = true;
		startInsEnemy8 = true;
		startInsEnemy9 = true;
		startInsEnemy10 = true;
		startInsEnemy11 = true;
		startInsEnemy12 = true;
		startInsEnemy13 = true;
		startInsEnemy14 = true;
		startInsEnemy15 = true;
		startInsEnemy16 = true;
		startInsEnemy17 = true;
		startInsEnemy18 = true;
		startInsEnemy19 = true;
		startInsEnemy20 = true;
		startInsEnemy21 = true;
		startInsEnemy22 = true;
		startInsEnemy23 = true;
		startInsEnemy24 = true;
		startInsEnemy25 = true;
		startInsEnemy26 = true;
		startInsEnemy27 = true;
	}

	public virtual void Start()
	{
		// Places the first enemy at each of the 12 points without touching the flags or counts,
		// which stay true and 0 until the first destruction.
		enemyIns1 = (GameObject)UnityEngine.Object.Instantiate(enemy1, GameObject.Find("Enemy_Origin_pt1").transform.position, Quaternion.identity);
		enemyIns2 = (GameObject)UnityEngine.Object.Instantiate(enemy2, GameObject.Find("Enemy_Origin_pt2").transform.position, Quaternion.identity);
		enemyIns3 = (GameObject)UnityEngine.Object.Instantiate(enemy3, GameObject.Find("Enemy_Origin_pt3").transform.position, Quaternion.identity);
		enemyIns4 = (GameObject)UnityEngine.Object.Instantiate(enemy4, GameObject.Find("Enemy_Origin_pt4").transform.position, Quaternion.identity);
		enemyIns5 = (GameObject)UnityEngine.Object.Instantiate(enemy5, GameObject.Find("Enemy_Origin_pt5").transform.position, Quaternion.identity);
		enemyIns6 = (GameObject)UnityEngine.Object.Instantiate(enemy6, GameObject.Find("Enemy_Origin_pt6").transform.position, Quaternion.identity);
		enemyIns7 = (GameObject)UnityEngine.Object.Instantiate(enemy7, GameObject.Find("Enemy_Origin_pt7").transform.position, Quaternion.identity);
		enemyIns8 = (GameObject)UnityEngine.Object.Instantiate(enemy8, GameObject.Find("Enemy_Origin_pt8").transform.position, Quaternion.identity);
		enemyIns9 = (GameObject)UnityEngine.Object.Instantiate(enemy9, GameObject.Find("Enemy_Origin_pt9").transform.position, Quaternion.identity);
		enemyIns10 = (GameObject)UnityEngine.Object.Instantiate(enemy10, GameObject.Find("Enemy_Origin_pt10").transform.position, Quaternion.identity);
		enemyIns11 = (GameObject)UnityEngine.Object.Instantiate(enemy11, GameObject.Find("Enemy_Origin_pt11").transform.position, Quaternion.identity);
		enemyIns12 = (GameObject)UnityEngine.Object.Instantiate(enemy12, GameObject.Find("Enemy_Origin_pt12").transform.position, Quaternion.identity);
	}

	public virtual void Update()
	{
		// Unity's overloaded equality makes a destroyed object equal null.
		if (enemyIns1 == null && startInsEnemy1)
		{
			// Trace for point 1 with enemyLimit 1: the first death schedules this call and clears
			// the flag, and 4 s later TopEnemyInvoke1 spawns, sets the flag and makes count1 1. At
			// the next death a call is scheduled again, but on the following frame the flag is
			// false and count1 >= 1, so the else branch cancels it. With the flag left false,
			// point 1 never respawns again.
			Invoke("TopEnemyInvoke1", 4f);
			startInsEnemy1 = false;
		}
		else if (count1 >= enemyLimit)
		{
			// CancelInvoke with a method name stops every pending call to that method on this
			// component. Once the limit is reached, this branch also runs on each frame while the
			// enemy lives, with nothing pending to cancel.
			CancelInvoke("TopEnemyInvoke1");
		}
		if (enemyIns2 == null && startInsEnemy2)
		{
			// Point 2 waits 1 s, the shortest delay; the delays differ per point, up to 22 s at
			// point 8, and each change affects only its own point.
			Invoke("TopEnemyInvoke2", 1f);
			startInsEnemy2 = false;
		}
		else if (count2 >= enemyLimit)
		{
			CancelInvoke("TopEnemyInvoke2");
		}
		if (enemyIns3 == null && startInsEnemy3)
		{
			Invoke("TopEnemyInvoke3", 6f);
			startInsEnemy3 = false;
		}
		else if (count3 >= enemyLimit)
		{
			CancelInvoke("TopEnemyInvoke3");
		}
		if (enemyIns4 == null && startInsEnemy4)
		{
			Invoke("TopEnemyInvoke4", 12f);
			startInsEnemy4 = false;
		}
		else if (count4 >= enemyLimit)
		{
			CancelInvoke("TopEnemyInvoke4");
		}
		if (enemyIns5 == null && startInsEnemy5)
		{
			Invoke("TopEnemyInvoke5", 9f);
			startInsEnemy5 = false;
		}
		else if (count5 >= enemyLimit)
		{
			CancelInvoke("TopEnemyInvoke5");
		}
		if (enemyIns6 == null && startInsEnemy6)
		{
			Invoke("TopEnemyInvoke6", 18f);
			startInsEnemy6 = false;
		}
		else if (count6 >= enemyLimit)
		{
			CancelInvoke("TopEnemyInvoke6");
		}
		if (enemyIns7 == null && startInsEnemy7)
		{
			Invoke("TopEnemyInvoke7", 4f);
			startInsEnemy7 = false;
		}
		else if (count7 >= enemyLimit)
		{
			CancelInvoke("TopEnemyInvoke7");
		}
		if (enemyIns8 == null && startInsEnemy8)
		{
			Invoke("TopEnemyInvoke8", 22f);
			startInsEnemy8 = false;
		}
		else if (count8 >= enemyLimit)
		{
			CancelInvoke("TopEnemyInvoke8");
		}
		if (enemyIns9 == null && startInsEnemy9)
		{
			Invoke("TopEnemyInvoke9", 4f);
			startInsEnemy9 = false;
		}
		else if (count9 >= enemyLimit)
		{
			CancelInvoke("TopEnemyInvoke9");
		}
		if (enemyIns10 == null && startInsEnemy10)
		{
			Invoke("TopEnemyInvoke10", 15f);
			startInsEnemy10 = false;
		}
		else if (count10 >= enemyLimit)
		{
			CancelInvoke("TopEnemyInvoke10");
		}
		if (enemyIns11 == null && startInsEnemy11)
		{
			Invoke("TopEnemyInvoke11", 12f);
			startInsEnemy11 = false;
		}
		else if (count11 >= enemyLimit)
		{
			CancelInvoke("TopEnemyInvoke11");
		}
		if (enemyIns12 == null && startInsEnemy12)
		{
			Invoke("TopEnemyInvoke12", 4f);
			startInsEnemy12 = false;
		}
		else if (count12 >= enemyLimit)
		{
			CancelInvoke("TopEnemyInvoke12");
		}
	}

	/// <summary>
	/// Invoke finds this method by its name string, so renaming it means changing the matching
	/// strings in Update. Setting the flag after the spawn lets the next destruction schedule
	/// another call; only Update compares count1 with enemyLimit.
	/// </summary>
	public virtual void TopEnemyInvoke1()
	{
		// GameObject.Find searches active objects by name on each respawn. If Enemy_Origin_pt1 is
		// missing or inactive, the .transform read throws before the flag and count change.
		enemyIns1 = (GameObject)UnityEngine.Object.Instantiate(enemy1, GameObject.Find("Enemy_Origin_pt1").transform.position, Quaternion.identity);
		startInsEnemy1 = true;
		count1++;
	}

	public virtual void TopEnemyInvoke2()
	{
		enemyIns2 = (GameObject)UnityEngine.Object.Instantiate(enemy2, GameObject.Find("Enemy_Origin_pt2").transform.position, Quaternion.identity);
		startInsEnemy2 = true;
		count2++;
	}

	public virtual void TopEnemyInvoke3()
	{
		enemyIns3 = (GameObject)UnityEngine.Object.Instantiate(enemy3, GameObject.Find("Enemy_Origin_pt3").transform.position, Quaternion.identity);
		startInsEnemy3 = true;
		count3++;
	}

	public virtual void TopEnemyInvoke4()
	{
		enemyIns4 = (GameObject)UnityEngine.Object.Instantiate(enemy4, GameObject.Find("Enemy_Origin_pt4").transform.position, Quaternion.identity);
		startInsEnemy4 = true;
		count4++;
	}

	public virtual void TopEnemyInvoke5()
	{
		enemyIns5 = (GameObject)UnityEngine.Object.Instantiate(enemy5, GameObject.Find("Enemy_Origin_pt5").transform.position, Quaternion.identity);
		startInsEnemy5 = true;
		count5++;
	}

	public virtual void TopEnemyInvoke6()
	{
		enemyIns6 = (GameObject)UnityEngine.Object.Instantiate(enemy6, GameObject.Find("Enemy_Origin_pt6").transform.position, Quaternion.identity);
		startInsEnemy6 = true;
		count6++;
	}

	public virtual void TopEnemyInvoke7()
	{
		enemyIns7 = (GameObject)UnityEngine.Object.Instantiate(enemy7, GameObject.Find("Enemy_Origin_pt7").transform.position, Quaternion.identity);
		startInsEnemy7 = true;
		count7++;
	}

	public virtual void TopEnemyInvoke8()
	{
		enemyIns8 = (GameObject)UnityEngine.Object.Instantiate(enemy8, GameObject.Find("Enemy_Origin_pt8").transform.position, Quaternion.identity);
		startInsEnemy8 = true;
		count8++;
	}

	public virtual void TopEnemyInvoke9()
	{
		enemyIns9 = (GameObject)UnityEngine.Object.Instantiate(enemy9, GameObject.Find("Enemy_Origin_pt9").transform.position, Quaternion.identity);
		startInsEnemy9 = true;
		count9++;
	}

	public virtual void TopEnemyInvoke10()
	{
		enemyIns10 = (GameObject)UnityEngine.Object.Instantiate(enemy10, GameObject.Find("Enemy_Origin_pt10").transform.position, Quaternion.identity);
		startInsEnemy10 = true;
		count10++;
	}

	public virtual void TopEnemyInvoke11()
	{
		enemyIns11 = (GameObject)UnityEngine.Object.Instantiate(enemy11, GameObject.Find("Enemy_Origin_pt11").transform.position, Quaternion.identity);
		startInsEnemy11 = true;
		count11++;
	}

	/// <summary>
	/// Does for point 12 what TopEnemyInvoke1 does for point 1; Update schedules it 4 s after that
	/// point's enemy is gone.
	/// </summary>
	public virtual void TopEnemyInvoke12()
	{
		enemyIns12 = (GameObject)UnityEngine.Object.Instantiate(enemy12, GameObject.Find("Enemy_Origin_pt12").transform.position, Quaternion.identity);
		startInsEnemy12 = true;
		count12++;
	}

	public virtual void Main()
	{
	}
}
