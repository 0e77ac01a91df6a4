/*
 * Colours the Player material at start from six PlayerPrefs flags, where a flag equal to 1 selects
 * its colour.
 */
using UnityEngine;

[System.Serializable]
public class renk : MonoBehaviour
{
	public int beyaz;
	public int siyah;
	public int mavi;
	public int yesil;
	public int kirmizi;
	public int sari;
	public Material Player;	
	
	public void Start ()
	{
		// Missing keys read as 0, which leaves the colour unchanged.
		beyaz = PlayerPrefs.GetInt("beyaz");
		siyah = PlayerPrefs.GetInt("siyah");
		mavi = PlayerPrefs.GetInt("mavi");
		yesil = PlayerPrefs.GetInt("yesil");
		kirmizi = PlayerPrefs.GetInt("kirmizi");
		sari = PlayerPrefs.GetInt("sari");
		
		// Later checks overwrite earlier ones, so if several flags are 1, the last one wins.
		if(beyaz == 1)
		Player.color = Color.white;
		if(siyah == 1)
		Player.color = Color.black;
		if(mavi == 1)
		Player.color = Color.blue;
		if(yesil == 1)
		Player.color = Color.green;
		if(kirmizi == 1)
		Player.color = Color.red;
		if(sari == 1)
		Player.color = Color.yellow;
		
		
	}
	
	public void Update ()
	{
		
	}
}
