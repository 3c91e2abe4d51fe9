using UnityEngine;

/// <summary>
/// How to use this script:
/// 1. Create a copy of it in the Assets/Scripts/Game folder and give it the name of your minigame (ex: "SingingGameManager.cs" or "BalanceGameManager.cs"
///     IMPORTANT NOTE: MAKE SURE THE SCRIPT NAME USES CAPITAL LETTERS AND DOESN'T USE UNDERSCORES.  This to uphold the convention that all scripts in Unity wiht classes in them should
///                     follow the <class_name>.cs pattern.  Failure to this will CAUSE COMPILER ERRORS AND STOP THE GAME FROM RUNNING
/// 2. Replace references the "GameTemplate" class to your minigame class (ex: replace "GameTemplate" with "SingingGame" or "BalanceGame" – in addition to replacing names
///        used in function definitions
/// 3. Open the TemplateScene.scene from Tools_SceneTemplates and save a copy of it in the project in th Scenes folder.  WHEN YOU DO THIS, MAKE SURE TO NAME THE NEW SCENE THE SAME
///         AS THE GAME THIS SCRIPT IS MANAGING (ex: if the game is called "Sing", name your new scene "Sing"
/// 4. Create a new Basic Game Board by navigating to the "Tools" menu and selecting "New Minigame Board/Template".  Fill in all the required fields there.  See the
///        BasicBoardTemplate.cs script for an example on how to do this
/// 
/// IMPORTANT NOTE:  This change is being made to expedite game production and allow both engineers and artists to work on the production of the game.
///     By removing the need to create a unique GameBoard for each minigame, it allows the same board prefab to be used by both Engineers and Artists and
///     to be independently worked on without a chance of merge conflicts while also allowing either group to change the board prefab without having an
///     affect on the progress of the other team.  For artists, you only need to worry about making a skin, board images, and a minimal game controller
///     that displays the beginning script and beginning input characters.  As for engineers, you are responsible for managing the #-ending mini-games.
///     
/// THIS CHANGE REQUIRES THAT ALL ASSET AND GENERAL AUDIO IN THE NEW SCENE NEEDS TO BE REATTACHED. BE MINDFUL OF THIS WHEN EVALUATE THE PERFORMANCE OF RUNNING THIS SCENE
///     IF THERE IS A SCENE LATENCY THAT WAS NOT PRESENT WHEN RUNNING THE SCENE INDPENDENTLY, CHECK IF IS AT ALL LINKED TO THE ASSETS BEING REMOTELY LOADED IN
/// </summary>

public class GameTemplate {

}
