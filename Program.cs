// Unity's player: builds the scene, then runs frames on typed lines.
using UnityEngine;

// Builds a player with music and a dust collider, runs one frame, then turns each typed command
// into a button press, pause toggle, trigger or time step, followed by two frames.
GameObject player = new();
player.AddComponent<AudioSource>();
AudioScript music = player.AddComponent<AudioScript>();
music.songs = args.Select(a => new AudioClip { length = float.Parse(a) }).ToArray();
music.NextBtnTex = new();
music.prevBtnTex = new();
DaanyCollider dust = new GameObject().AddComponent<DaanyCollider>();
dust.p = new GameObject().AddComponent<ParticleSystem>();
MonoBehaviour.Frame(0);

string line;
while ((line = Console.ReadLine()) != null)
{
	string[] word = line.Split(' ');
	// The press lasts only one frame, because Frame clears GUI.pressed when it ends.
	if (word[0] == "next") GUI.pressed = music.NextBtnTex;
	if (word[0] == "prev") GUI.pressed = music.prevBtnTex;
	if (word[0] == "pause") clicksPlay.gamePause = !clicksPlay.gamePause;
	if (word[0] == "enter")
	{
		dust.OnTriggerEnter(new GameObject { tag = word[1] }.AddComponent<Collider>());
		Console.WriteLine($"dust {(dust.p.enableEmission ? "on" : "off")}, trigger {(Component.scene.Contains(dust) ? "there" : "gone")}");
	}
	// Only "wait N" moves Time.time forward, by N seconds.
	MonoBehaviour.Frame(word[0] == "wait" ? float.Parse(word[1]) : 0);
	MonoBehaviour.Frame(0);
}
