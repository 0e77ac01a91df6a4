// The start: plays the engine's part for the scripts in src/ and prints what they did.
using System;
using UnityEngine;

var signal = new sinyal { led1 = new GameObject("led1") };
signal.Start();
for (int frame = 1; frame <= 20; frame++)
{
	// The clock is set outright rather than added to, so frames 1 to 20 run at 0.1 s through 2.0
	// s.
	Time.time = frame * 0.1f;
	signal.Update();
	signal.RunCoroutines();
	Console.WriteLine($"t={Time.time:0.0}s led1 {(signal.led1.activeSelf ? "on" : "off")}");
}

PlayerPrefs.SetInt("mavi", 1);
var colour = new renk { Player = new Material() };
colour.Start();
Console.WriteLine($"renk (mavi saved): {colour.Player.color}");

var player = new Collider { gameObject = new GameObject("Player") };
var other = new Collider { gameObject = new GameObject("Enemy") };
Action<Collider>[] finishes = { new Level3_Unlocker().OnTriggerEnter, new Level4_Unlocker().OnTriggerEnter,
	new Level5_Unlocker().OnTriggerEnter, new Level6_Unlocker().OnTriggerEnter, new Level7_Unlocker().OnTriggerEnter,
	new Level8_Unlocker().OnTriggerEnter, new Level9_Unlocker().OnTriggerEnter };
for (int n = 3; n <= 9; n++)
{
	finishes[n - 3](other);
	// A key never set reads as 0.
	int before = PlayerPrefs.GetInt("SavedLevel" + n);
	finishes[n - 3](player);
	Console.WriteLine($"SavedLevel{n}: {before} after Enemy, {PlayerPrefs.GetInt("SavedLevel" + n)} after Player");
}
