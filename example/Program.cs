// Does the mod loader's part and no more: it creates the plug-in, wakes it as the engine does
// (Awake is private, so by reflection), prints any error that Awake throws as the engine's log
// would, and then lists the cards that the plug-in registered with the modding API's stand-in.
using System;
using System.Reflection;
using APIPlugin;
using CardLoaderMod;

var plugin = new Plugin();
try
{
    typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(plugin, null);
}
catch (TargetInvocationException e)
{
    Console.WriteLine($"[Error  : Unity Log] {e.InnerException}");
}

foreach (var card in NewCard.cards)
{
    var links = "";
    if (card.iceCubeId != null) links += $" ice cube: {card.iceCubeId.name}";
    if (card.tailId != null) links += $" tail: {card.tailId.name}";
    if (card.evolveId != null) links += $" evolves into: {card.evolveId.name} in {card.evolveId.turns} turn(s)";
    Console.WriteLine($"{card.name} \"{card.displayName}\" {card.baseAttack}/{card.baseHealth}"
        + $" blood {card.bloodCost} bones {card.bonesCost} energy {card.energyCost}"
        + $" [{string.Join(", ", card.metaCategories)}] [{string.Join(", ", card.abilities)}]"
        + $" {card.tex.width}x{card.tex.height}{links}");
}
