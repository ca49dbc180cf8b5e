// Does the host's part: BepInEx loads the plugin, then the game runs a piece's wear updates.
using System;
using WaterproofBuildings.Util;

new WaterproofBuildings.WaterproofBuildings().Awake();
var piece = new WearNTear();
var updateWear = piece.GetMethod("UpdateWear", [typeof(float)]);
var rainTimer = piece.GetField("m_rainTimer");
foreach (var seconds in args)
{
    updateWear.Invoke(piece, [float.Parse(seconds)]);
    Console.WriteLine($"after {seconds}s in the rain: m_rainTimer = {rainTimer.GetValue(piece)}");
}
