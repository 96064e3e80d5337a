/*
 * Drives the screen scripts and playerdamage through engine frames and checks what they print,
 * load or move. LoadedBy clicks a point, runs one frame so that OnGUI sees the click, and returns
 * the first LoadLevel message in the captured output, or an empty string if there is none.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class ScreenTests : EngineTest {

	string LoadedBy(float x, float y) {
		Engine.Click(x, y);
		Run(1);
		return Regex.Match(output.ToString(), @"LoadLevel \d").Value;
	}

	[Fact]
	public void MenuStartsTheGame() {
		Add<KW_MenuInstructions>();
		Assert.Equal("LoadLevel 2", LoadedBy(20f, 80f));
		Assert.Contains("your score will be reset", output.ToString());
	}

	[Theory]
	[InlineData(100f, 95f, "LoadLevel 1")]
	[InlineData(300f, 95f, "LoadLevel 0")]
	[InlineData(500f, 300f, "")]
	public void InstructionsButtonsLoadTheirLevels(float x, float y, string loaded) {
		Add<KW_Instructions2>();
		Assert.Equal(loaded, LoadedBy(x, y));
		Assert.Contains("[Main menu]", output.ToString());
	}

	[Fact]
	public void TitleScreenStartsSceneOne() {
		var title = Add<iGUICode_title>();
		// getInstance returns the new screen only after a frame has run its scripts.
		Assert.NotSame(title, iGUICode_title.getInstance());
		Run(1);
		Assert.Same(title, iGUICode_title.getInstance());
		title.button1_Click(null);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void LoadingScreenHandlersDoNothing() {
		var loading = Add<iGUICode_loading>();
		Run(1);
		Assert.Same(loading, iGUICode_loading.getInstance());
		loading.textarea1_ValueChange(null);
		loading.label1_MouseOver(null);
		loading.label3_MouseOver(null);
		loading.label4_MouseOver(null);
		loading.label5_MouseOver(null);
		Assert.Empty(output.ToString());
	}

	[Fact]
	public void DamageShakesTheCameraAndGoes() {
		var camera = new GameObject("camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.AddComponent<CameraShake>();
		camera.transform.position = new Vector3(0f, 0f, -10f);
		var damage = Add<playerdamage>();
		Run(1);
		Assert.NotEqual(0f, camera.transform.position.x);
		// After 29 frames the damage object still exists; by 32 it is gone, and the shake has put
		// the camera back at rest.
		Run(28);
		Assert.False(damage == null);
		Run(3);
		Assert.True(damage == null);
		Assert.Equal(new Vector3(0f, 0f, -10f), camera.transform.position);
	}
}
