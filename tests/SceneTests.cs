/*
 * xUnit builds a new Scene for each test, so Awake and Start have already run when a test sets the
 * static inputs and sends one Update.
 */
using CnControls;
using UnityEngine;
using Xunit;

public class SceneTests : Scene {
	[Fact]
	public void LightSwingsWithRelay() {
		Time.time = 0.3f;
		Send("Update");
		Assert.Equal(0.7f, renderer.material.color.g, 4);
	}

	[Fact]
	public void CameraIsOffInPlayMode() {
		// These static settings carry over to later tests.
		GameManager.playMode = true;
		Send("Update");
		Assert.False(camera.enabled);
	}

	[Fact]
	public void UfoLeansAndHumsWithJoystick() {
		GameManager.playMode = true;
		CnInputManager.Axes["Horizontal"] = 1;
		Time.deltaTime = 0.1f;
		Send("Update");
		Assert.Equal(-6f, ufo.transform.localEulerAngles.z, 4);
		Assert.Equal(1.3f, hum.pitch, 4);
	}
}
