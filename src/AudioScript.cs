/*
 * Plays the songs array in order, each on its own AudioSource at half volume, wrapping to the
 * first after the last. OnGUI's next and previous buttons, hidden while clicksPlay.gamePause is
 * set, stop playback and move num; Update then restarts the playSongs coroutine from that index.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]

public class AudioScript : MonoBehaviour
{	

	public AudioClip  engineStartClip;
	public AudioClip  engineLoopClip;
	public AudioClip[] songs;
	public GUIStyle NextBtnTex;
	public GUIStyle prevBtnTex;
	private bool nextSong;
	
	private int num;
	private AudioSource[] _sources;

	 void Awake ()
	{
		_sources = new AudioSource[songs.Length];
		for (int i = 0; i < songs.Length; i++)
		{
			_sources[i] = gameObject.AddComponent<AudioSource>();
			_sources[i].clip = songs[i]; 
		}
	}
	void Start ()
	{
		num = 0;
		StartCoroutine(playSongs());
	}
	
	// Update is called once per frame
	void Update ()
	{
		// With three songs, pressing next on the last one leaves num at 3; this resets it to 0
		// before playback restarts.
		if (num == songs.Length) {
			num = 0;
		}
		if(nextSong)
		{
			StartCoroutine(playSongs());
			nextSong = false;
		}
	}
	IEnumerator playSongs ()
	{
		while (num<=songs.Length)
		{
			if (num == songs.Length){
				num = 0;
			}
			print ("num"+num);
			audio.clip = songs[num];
			_sources[num].Play();
			_sources[num].volume = 0.5f;
			// Waits for the clip's length before advancing num.
			yield return new WaitForSeconds(audio.clip.length);
			
			num++;

		}	
	}
	void OnGUI(){
		if (!clicksPlay.gamePause){
			if (GUI.Button(new Rect (Screen.width*.13f,Screen.width*.07f,Screen.width*.05f,Screen.width*.05f), 
			               string.Empty,NextBtnTex)){
				StopAllCoroutines();
				_sources[num].Stop();
				nextSong = true;
				num++;
				print ("press");
			}
			if (GUI.Button(new Rect (Screen.width*.03f,Screen.width*.07f,Screen.width*.05f,Screen.width*.05f), 
			               string.Empty,prevBtnTex)){
				StopAllCoroutines();
				_sources[num].Stop();
				nextSong = true;
				// Previous stays on the first song instead of wrapping.
				if (num>0){
				num--;
				}			
				print ("press");
			}
		}
	}
	
}
