// PlayerPrefs and the clock are shared: all tests stay in this one class, which xunit runs in sequence.
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks led1's state after set numbers of frames, the colour renk applies for each saved key, and
/// that each unlocker saves its level number only for a collider named Player.
/// </summary>
public class Tests
{
	/// <summary>
	/// Adds 0.05 s per frame to the shared clock, so timing carries on from wherever Time.time was
	/// left.
	/// </summary>
	static void Frames(sinyal signal, int count)
	{
		for (int i = 0; i < count; i++)
		{
			Time.time += 0.05f;
			signal.Update();
			signal.RunCoroutines();
		}
	}

	[Fact]
	public void SinyalBlinks()
	{
		var signal = new sinyal { led1 = new GameObject("led1") };
		signal.Start();
		// 6, 12 and 20 frames come to 0.3 s, 0.6 s and 1.0 s after Start.
		Frames(signal, 6);
		Assert.True(signal.led1.activeSelf);
		Frames(signal, 6);
		Assert.False(signal.led1.activeSelf);
		Frames(signal, 8);
		Assert.True(signal.led1.activeSelf);
	}

	static readonly string[] keys = { "beyaz", "siyah", "mavi", "yesil", "kirmizi", "sari" };
	static readonly Color grey = new Color(0.5f, 0.5f, 0.5f, 1);

	static Color Paint(params string[] saved)
	{
		foreach (var key in keys)
			PlayerPrefs.SetInt(key, Array.IndexOf(saved, key) >= 0 ? 1 : 0);
		// Grey is none of the six colours, so it shows a material renk left alone.
		var colour = new renk { Player = new Material { color = grey } };
		colour.Start();
		return colour.Player.color;
	}

	[Fact]
	public void RenkPaintsSavedColour()
	{
		Color[] colours = { Color.white, Color.black, Color.blue, Color.green, Color.red, Color.yellow };
		for (int i = 0; i < keys.Length; i++)
			Assert.Equal(colours[i], Paint(keys[i]));
		// With all six saved, the last key's colour, yellow, is expected.
		Assert.Equal(Color.yellow, Paint(keys));
		Assert.Equal(grey, Paint());
	}

	[Fact]
	public void UnlockersSaveTheirLevelForPlayerOnly()
	{
		Action<Collider>[] finishes = { new Level3_Unlocker().OnTriggerEnter, new Level4_Unlocker().OnTriggerEnter,
			new Level5_Unlocker().OnTriggerEnter, new Level6_Unlocker().OnTriggerEnter, new Level7_Unlocker().OnTriggerEnter,
			new Level8_Unlocker().OnTriggerEnter, new Level9_Unlocker().OnTriggerEnter };
		for (int n = 3; n <= 9; n++)
		{
			// Resetting first means the Enemy check never sees an earlier write.
			PlayerPrefs.SetInt("SavedLevel" + n, 0);
			finishes[n - 3](new Collider { gameObject = new GameObject("Enemy") });
			Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel" + n));
			finishes[n - 3](new Collider { gameObject = new GameObject("Player") });
			Assert.Equal(n, PlayerPrefs.GetInt("SavedLevel" + n));
		}
	}
}
