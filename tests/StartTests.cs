using Xunit;

public class StartTests
{
	[Fact]
	public void TheStartReadsTheTablesAndOpensTheFirstScene()
	{
		Game.Start();
		Assert.Equal(GlobalCtrl.firstSceneName, UnityEngine.EngineLoop.sceneName);
		Assert.Equal(GlobalCtrl.firstSceneName, Game.Control.sceneNameTxt.text);
		// 500 of the player's own and 50 of the armour, from the Equipment table.
		Assert.EndsWith("/550", Game.Control.PlayerLifeTxt.text);
		Assert.Equal(46, GlobalCtrl.dicSkills.Count);
		Assert.Equal(1, GlobalCtrl.sceneState[GlobalCtrl.firstSceneName]);
		// No rotation is saved yet, so the player faces the unturned way.
		Assert.Equal(UnityEngine.Quaternion.identity, GlobalCtrl.player.model.transform.rotation);
	}
}
