using UnityEngine;
using Xunit;

// The engine stand-in is one static scene: tests run one at a time, each on a fresh scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CoverTests
{
	readonly Host host = Host.Start();

	[Fact]
	public void TapPlaysCharacter()
	{
		host.Run("tap FC_Cat");
		Assert.True(host.Find("FC_Cat").GetComponent<Animator>().GetBool("IsPlay"));
	}
}
