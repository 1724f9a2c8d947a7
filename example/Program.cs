// Does the Unity host's part: builds the scenes from src/Assets and runs a frame for each typed line.
using System;
using UnityEngine;

// Registers two scene builders, loads the title scene, then treats each console line as one frame.
// The first word becomes Input.word. In MainScene, "move x z" places the camera, and "trigger" or
// "exit" sends OnTriggerEnter. Every object then gets Update and LateUpdate, and the state is
// printed. The four locals are set only when MainScene is built and are read only while it is
// loaded.
GameObject exit = null;
TextMesh text = null;
Light lamp = null;
NavMeshAgent agent = null;
Application.scenes["TitleScene"] = () => new GameObject().AddComponent<StartScript>();
Application.scenes["MainScene"] = () =>
{
	Camera.main = new GameObject().AddComponent<Camera>();
	var player = Camera.main.transform;
	lamp = new GameObject().AddComponent<Light>();
	lamp.transform.rotation = Quaternion.AngleAxis(50, new(1, 0, 0));
	var sign = new GameObject();
	sign.transform.position = new(0, 0, 5);
	text = sign.AddComponent<TextMesh>();
	var trigger = sign.AddComponent<TriggerScript>();
	trigger.target = text;
	trigger.light = lamp.gameObject;
	var fade = sign.AddComponent<TextFade>();
	fade.target = player;
	fade.snd = new AudioClip();
	var shadow = new GameObject();
	agent = shadow.AddComponent<NavMeshAgent>();
	shadow.AddComponent<Follow>().target = player;
	shadow.AddComponent<LookAt>().lightpos = lamp.transform;
	exit = new GameObject().AddComponent<ExitTrigger>().gameObject;
};
Application.LoadLevel("TitleScene");
// Each frame counts as half a second of game time.
Time.deltaTime = 0.5f;
string line;
while (!Application.quit && (line = Console.ReadLine()) != null)
{
	var words = line.Split(' ');
	Input.word = words[0];
	if (Application.loadedLevelName == "MainScene")
	{
		if (Input.word == "move")
			Camera.main.transform.position = new(float.Parse(words[1]), 0, float.Parse(words[2]));
		if (Input.word is "trigger" or "exit")
			(Input.word == "exit" ? exit : text.gameObject).SendMessage("OnTriggerEnter", new Collider());
	}
	foreach (var message in new[] { "Update", "LateUpdate" })
		foreach (var o in GameObject.all.ToArray())
			o.SendMessage(message);
	Console.WriteLine(Application.loadedLevelName == "MainScene"
		? $"MainScene {text.text} {text.color} {lamp.intensity} {agent.destination} {agent.transform.forward}"
		: Application.loadedLevelName);
}
