/*
 * Feeds console lines to the engine until input ends or the game quits; argument bike picks the
 * bike.
 */
using System;
using UnityEngine;

public class Program {

	static void Main (string[] args) {
		Engine engine = new Engine (args.Length > 0 && args [0] == "bike");
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine ()) != null)
			Console.WriteLine (engine.Do (line));
	}
}
