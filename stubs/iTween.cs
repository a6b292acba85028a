// STAND-IN for the iTween tween library, not iTween itself: the calls the scripts make, each a
// component on the tweened object that moves it frame by frame (plain linear easing). It waits
// "delay", sends "onstart", runs "time" seconds and sends "oncomplete" with "oncompleteparams" to
// its target (default: the tweened object). Punches and shakes end where they began. A tween of an
// inactive object stands still, one of a destroyed object ends silently, as the component goes.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {

	public enum EaseType { easeInBack }

	enum Kind { Move, Scale, PunchScale, PunchPosition, Shake }

	static readonly System.Random shakeRandom = new System.Random ();

	Kind kind;
	Hashtable args;
	float elapsed;
	bool running;
	Vector3 from, to, amount;

	public static Hashtable Hash (params object[] args) {
		Hashtable table = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo (GameObject target, Hashtable args) { Launch (target, args, Kind.Move); }
	public static void ScaleTo (GameObject target, Hashtable args) { Launch (target, args, Kind.Scale); }
	public static void PunchScale (GameObject target, Hashtable args) { Launch (target, args, Kind.PunchScale); }
	public static void PunchPosition (GameObject target, Hashtable args) { Launch (target, args, Kind.PunchPosition); }
	public static void ShakePosition (GameObject target, Hashtable args) { Launch (target, args, Kind.Shake); }

	static void Launch (GameObject target, Hashtable args, Kind kind) {
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.args = args;
	}

	float Number (string key, float fallback) { return args.ContainsKey (key) ? Convert.ToSingle (args[key]) : fallback; }

	Vector3 Current {
		get { return kind == Kind.Scale || kind == Kind.PunchScale ? transform.localScale : transform.position; }
		set { if (kind == Kind.Scale || kind == Kind.PunchScale) transform.localScale = value; else transform.position = value; }
	}

	void Update () {
		elapsed += Time.deltaTime;
		float delay = Number ("delay", 0f);
		if (elapsed < delay) return;
		if (!running) {
			running = true;
			from = Current;
			to = new Vector3 (Number ("x", from.x), Number ("y", from.y), Number ("z", from.z));
			amount = new Vector3 (Number ("x", 0f), Number ("y", 0f), Number ("z", 0f));
			Send ("onstart");
		}
		float t = Math.Min (1f, (elapsed - delay) / Number ("time", 1f));
		float fade = 1f - t;
		switch (kind) {
		case Kind.Move:
		case Kind.Scale:
			Current = t < 1f ? from + (to - from) * t : to;
			break;
		case Kind.PunchScale:
		case Kind.PunchPosition:
			Current = from + amount * ((float)Math.Sin (t * Math.PI * 4) * fade);
			break;
		case Kind.Shake:
			Current = from + new Vector3 (amount.x * Jitter (), amount.y * Jitter (), amount.z * Jitter ()) * fade;
			break;
		}
		if (t < 1f) return;
		Destroy (this);
		Send ("oncomplete");
	}

	static float Jitter () { return (float)(shakeRandom.NextDouble () * 2 - 1); }

	void Send (string callback) {
		if (!args.ContainsKey (callback)) return;
		GameObject target = args.ContainsKey (callback + "target") ? (GameObject)args[callback + "target"] : gameObject;
		target.SendMessage ((string)args[callback], args[callback + "params"]);
	}
}
