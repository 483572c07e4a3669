using UnityEngine;
using Xunit;

public class SplashTests
{
	[Fact]
	public void StartRequestsLevelOneAndDrawsTheTexture()
	{
		Scene.New();
		Splash splash = Scene.With<Splash>();
		splash.aTexture = new Texture { name = "logo" };
		Engine.Frame();
		Assert.Equal(1, Engine.LevelRequested);
		Assert.True(Engine.Showed("label (0, 0, 512, 512) texture logo"));
	}
}
