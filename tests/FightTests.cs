using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FightTests
{
    [Fact]
    public void Skill_1_throws_the_Boom_the_way_the_player_faces_and_it_parks_at_the_wall()
    {
        var game = new Game();
        game.Play(1);
        game.Run("wait 0.1", "click Player Skill_1", "click Player Add_Suriken", "wait 0.5");
        Transform boom = game.Session.Find("Boom(Clone)").transform;
        Assert.InRange(boom.position.x, 12f, 14f);

        game.Run("click Player EndSkill", "click Player Down_Move_Left", "wait 0.1", "click Player Up_Move_Left");
        float x = game.Session.Find("Player").transform.position.x;
        game.Run("click Player Add_Suriken", "wait 0.5");
        Assert.InRange(boom.position.x, x - 14f, x - 12f);

        game.Run("touch Boom(Clone) Wall_Left");
        Assert.False(boom.gameObject.activeSelf);
        Assert.Equal(100f, boom.position.x);
        Assert.Equal(0f, boom.GetComponent<Suriken_Controller>().speed);
    }
}
