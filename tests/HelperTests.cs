/*
 * Checks small reusable components, each in a scene built by Game.Scene or with no scene at all,
 * by advancing time or frames through Player and looking objects up by name. Each component is
 * exercised in the case that sets it apart: the timer across a level load, the one-time creator on
 * a second run, the generators with an empty list or name, the fade against leaving the view, and
 * the particle cleanup at its duration.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class HelperTests
{
    [Fact]
    public void InstantTimerCallsBackAfterItsTimeAcrossALoad( )
    {
        Game.Empty();
        bool called = false;
        InstantTimer.Instance.Wait( 1, () => called = true );
        Player.Wait( 0.9f );
        Assert.False( called );
        // Loading another level before the second is up must not lose the callback.
        Application.LoadLevel( "other" );
        Player.Wait( 0.2f );
        Assert.True( called );
    }

    [Fact]
    public void InitOnlyCreatorCreatesOncePerInstall( )
    {
        Game.Empty();
        GameObject prefab = Player.Prefab( "Thing" );
        // Both runs share the saved data of one Game.Empty, so the second run counts as the same
        // install and creates nothing.
        for ( int run = 0; run < 2; ++run )
        {
            Game.Scene( () => new GameObject( "Creator" ).AddComponent<InitOnlyCreator>().createPrefabList.Add( prefab ) );
            Player.Frame();
            Assert.Equal( run == 0, Game.Object( "Thing(Clone)" ) != null );
            // The creator removes itself whether or not it created anything.
            Assert.Null( Game.Find<InitOnlyCreator>() );
        }
    }

    [Fact]
    public void ObjGeneratorMakesEachPrefab( )
    {
        Game.Empty();
        Game.Scene( () => new GameObject( "Generator" ).AddComponent<ObjGenerator>().list = new List<GameObject> { Player.Prefab( "A" ), Player.Prefab( "B" ) } );
        Game.Find<ObjGenerator>().Generate();
        Assert.NotNull( Game.Object( "A(Clone)" ) );
        Assert.NotNull( Game.Object( "B(Clone)" ) );
        int count = Player.Scene().Count;
        Game.Find<ObjGenerator>().list = new List<GameObject>();
        Game.Find<ObjGenerator>().Generate();
        Assert.Equal( count, Player.Scene().Count );
    }

    [Fact]
    public void RandomObjGeneratorNamesItsInstance( )
    {
        Game.Empty();
        Game.Scene( () =>
        {
            RandomObjGenerator named = new GameObject( "Named" ).AddComponent<RandomObjGenerator>();
            named.prefabs.Add( Player.Prefab( "Boss" ) );
            named.instanceObjectName = "TheBoss";
            RandomObjGenerator plain = new GameObject( "Plain" ).AddComponent<RandomObjGenerator>();
            plain.prefabs.Add( Player.Prefab( "Egg" ) );
            // An empty name keeps the instance's default (Clone) name.
            plain.instanceObjectName = string.Empty;
            // A generator with no prefabs logs "no prefab" once.
            new GameObject( "Empty" ).AddComponent<RandomObjGenerator>();
        } );
        Assert.NotNull( Game.Object( "TheBoss" ) );
        Assert.NotNull( Game.Object( "Egg(Clone)" ) );
        Assert.Equal( 1, Game.Logged( "no prefab" ) );
    }

    [Fact]
    public void InvisibleDestoryFadesOrLeavesTheView( )
    {
        Game.Empty();
        Game.Scene( () =>
        {
            foreach ( string name in new[] { "Fading", "Leaving" } )
            {
                GameObject go = new GameObject( name );
                go.AddComponent<MeshRenderer>();
                go.AddComponent<InvisibleDestory>();
            }
        } );
        Player.BecameInvisible( Game.Object( "Leaving" ) );
        Player.Wait( 1 );
        Assert.Null( Game.Object( "Leaving" ) );
        // An object that never leaves the view fades instead: halfway through a two-second fade
        // its alpha is about 0.5, and it is gone by 2.1 seconds.
        Assert.InRange( Game.Object( "Fading" ).GetComponent<MeshRenderer>().material.color.a, 0.45f, 0.55f );
        Player.Wait( 1.1f );
        Assert.Null( Game.Object( "Fading" ) );
    }

    [Fact]
    public void ParticleGoesWhenNoParticleIsAlive( )
    {
        Game.Empty();
        Game.Scene( () =>
        {
            GameObject go = new GameObject( "Effect" );
            go.AddComponent<ParticleSystem>().duration = 0.5f;
            go.AddComponent<Particle>();
        } );
        // The object outlives part of its 0.5-second duration: it is still there at 0.4 seconds
        // and gone by 0.6.
        Player.Wait( 0.4f );
        Assert.NotNull( Game.Object( "Effect" ) );
        Player.Wait( 0.2f );
        Assert.Null( Game.Object( "Effect" ) );
    }
}
