using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a cleared scene on the stand-in engine, with what the game prints kept for it.
public abstract class Scene
{
	protected StringWriter output = new StringWriter();

	/// <summary>
	/// xUnit makes a fresh instance for each test, so every test starts on a cleared engine with
	/// its own output.
	/// </summary>
	protected Scene()
	{
		Host.Clear();
		Console.SetOut(output);
	}

	protected static void Frame() => Host.Run(Time.deltaTime);

	protected static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

	protected static GameObject At(string name, float x, float y, float z)
	{
		GameObject placed = new GameObject(name);
		placed.transform.position = new Vector3(x, y, z);
		return placed;
	}

	/// <summary>
	/// Splitting on the line gives one more piece than its non-overlapping occurrences, so an empty
	/// output counts 0.
	/// </summary>
	protected int Count(string line) => output.ToString().Split(line).Length - 1;

	// The score counter, the same in both parts: each script starts from its defaults.
	protected static void CountsScore<TInit, TDraw, TCreate, TDestroy, TDisable, TSet>(Func<int> score)
		where TInit : Component, new() where TDraw : Component, new() where TCreate : Component, new()
		where TDestroy : Component, new() where TDisable : Component, new() where TSet : Component, new()
	{
		Add<TSet>("set");
		Frame();
		Assert.Equal(1, score());
		GameObject counter = new GameObject("score");
		GUIText text = counter.AddComponent<GUIText>();
		counter.AddComponent<TInit>();
		counter.AddComponent<TDraw>();
		GameObject destroyed = Add<TDestroy>("destroyed").gameObject;
		GameObject disabled = Add<TDisable>("disabled").gameObject;
		Frame();
		Assert.Equal("0", text.text);
		Add<TCreate>("created");
		UnityEngine.Object.Destroy(destroyed);
		disabled.SetActive(false);
		Frame();
		Assert.Equal("3", text.text);
	}
}
