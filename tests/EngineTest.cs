using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on an empty scene.
public abstract class EngineTest {
	protected readonly StringWriter output = new StringWriter();

	protected EngineTest() {
		Application.LoadLevel(0);
		Engine.Step(0f);
		Console.SetOut(output);
	}

	protected static T Add<T>() where T : Component {
		return new GameObject(typeof(T).Name).AddComponent<T>();
	}

	protected static void Run(int frames) {
		for (var i = 0; i < frames; i++) {
			Engine.Step(1f / 60f);
		}
	}
}
