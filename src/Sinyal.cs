/*
 * Blinks led1: each frame Update starts a coroutine that, after 0.4 seconds, hides or shows it and
 * flips ledler.
 */
using UnityEngine;

[System.Serializable]
public class sinyal : MonoBehaviour
{
	public GameObject led1;
	/// <summary>
	/// True once led1 was last hidden, so the next coroutine shows it.
	/// </summary>
	public bool ledler;
	public void Start ()
	{

	}
	
	public System.Collections.IEnumerator ledler1 ()
	{
		yield return new WaitForSeconds (0.4f); 
		led1.SetActive (false);
		ledler = true;
	}
	
	public System.Collections.IEnumerator ledler2 ()
	{
		yield return new WaitForSeconds (0.4f); 
		led1.SetActive (true);
		ledler = false;
	}
	
	public void Update ()
	{
		if (!ledler) {
			StartCoroutine(ledler1 ());
		} else {
			if (ledler) {
				StartCoroutine(ledler2 ());
			}
			
		}
		
	}
}
