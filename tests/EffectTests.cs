/*
 * Runs two effect scripts on bare objects for a few frames and checks what they leave on engine
 * components: a bump-map offset and an animation speed.
 */
using UnityEngine;
using Xunit;

public class EffectTests
{
	[Fact]
	public void TextureScrollerMovesTheBumpMapByTimeAndSpeed()
	{
		EngineHost.Reset(1);
		GameObject water = new GameObject("water");
		Renderer renderer = water.AddComponent<Renderer>();
		water.AddComponent<TextureScroller>();
		for (int second = 0; second < 30; second++)
		{
			EngineHost.Frame(1f);
		}
		Vector2 offset = renderer.material.GetTextureOffset("_BumpMap");
		Assert.Equal(1f, offset.x, 4);
		Assert.Equal(-1f, offset.y, 4);
	}

	[Fact]
	public void AnimationPlaysTheAttackAtHalfSpeed()
	{
		EngineHost.Reset(1);
		GameObject dinosaur = new GameObject("Allosaurus");
		UnityEngine.Animation clips = dinosaur.AddComponent<UnityEngine.Animation>();
		// Unqualified, this is the game's own Animation script, not the engine component added on
		// the line above.
		dinosaur.AddComponent<Animation>();
		EngineHost.Frame(0.1f);
		Assert.Equal(0.5f, clips["Allosaurus_Attack01"].speed);
	}
}
