/*
 * Scene identifiers numbered from 0, so Levels is 1 and Gameplay is 2.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Gamestrap
{
    public enum ESceneNames
    {
        MainMenu = 0,
        Levels,
        Gameplay
    }
}
