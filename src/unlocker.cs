/*
 * Seven trigger components, one per level from 3 to 9, each of which marks a level as unlocked by
 * writing to PlayerPrefs when a GameObject named "Player" enters its trigger collider. Each class
 * writes its own key, "SavedLevelN", with the value N. Unity calls OnTriggerEnter only when one of
 * the two colliders is a trigger and at least one side has a Rigidbody.
 */
using UnityEngine;

[System.Serializable]
public class Level3_Unlocker : MonoBehaviour
{
	public Level3_Unlocker()
	{
	}
	
	
	public virtual void OnTriggerEnter(Collider finish)
	{
		// The name match is exact and case-sensitive, so an object named "Player(Clone)" unlocks
		// nothing. A repeat entry just rewrites the same value. PlayerPrefs keeps the value in
		// memory until it is saved or the application quits normally.
		if (finish.gameObject.name == "Player") PlayerPrefs.SetInt("SavedLevel3" , 3);
	}
	
	public virtual void Main()
	{
	}
}

[System.Serializable]
public class Level4_Unlocker : MonoBehaviour
{
	public Level4_Unlocker()
	{
	}
	
	
	public virtual void OnTriggerEnter(Collider finish)
	{
		// The key suffix and the stored value both equal the level number, so a copy for a new
		// level must change both.
		if (finish.gameObject.name == "Player") PlayerPrefs.SetInt("SavedLevel4" , 4);
	}
	
	public virtual void Main()
	{
	}
}

[System.Serializable]
public class Level5_Unlocker : MonoBehaviour
{
	public Level5_Unlocker()
	{
	}
	
	
	public virtual void OnTriggerEnter(Collider finish)
	{
		if (finish.gameObject.name == "Player") PlayerPrefs.SetInt("SavedLevel5" , 5);
	}
	
	public virtual void Main()
	{
	}
}

[System.Serializable]
public class Level6_Unlocker : MonoBehaviour
{
	public Level6_Unlocker()
	{
	}
	
	
	public virtual void OnTriggerEnter(Collider finish)
	{
		if (finish.gameObject.name == "Player") PlayerPrefs.SetInt("SavedLevel6" , 6);
	}
	
	public virtual void Main()
	{
	}
}

[System.Serializable]
public class Level7_Unlocker : MonoBehaviour
{
	public Level7_Unlocker()
	{
	}
	
	
	public virtual void OnTriggerEnter(Collider finish)
	{
		if (finish.gameObject.name == "Player") PlayerPrefs.SetInt("SavedLevel7" , 7);
	}
	
	public virtual void Main()
	{
	}
}

[System.Serializable]
public class Level8_Unlocker : MonoBehaviour
{
	public Level8_Unlocker()
	{
	}
	
	
	public virtual void OnTriggerEnter(Collider finish)
	{
		if (finish.gameObject.name == "Player") PlayerPrefs.SetInt("SavedLevel8" , 8);
	}
	
	public virtual void Main()
	{
	}
}

[System.Serializable]
public class Level9_Unlocker : MonoBehaviour
{
	public Level9_Unlocker()
	{
	}
	
	
	public virtual void OnTriggerEnter(Collider finish)
	{
		// The same pattern holds for the last level: key "SavedLevel9" gets the value 9.
		if (finish.gameObject.name == "Player") PlayerPrefs.SetInt("SavedLevel9" , 9);
	}
	
	public virtual void Main()
	{
	}
}
