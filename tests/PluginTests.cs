/*
 * Tests that waking the plug-in registers fifteen cards in a fixed order with the expected names,
 * stats, categories and abilities, gives each card the size of its PNG, links cards by internal
 * name, and stops at a missing artwork file. Each test starts with Wake, which empties the shared
 * static card list and then calls the private Awake by reflection. The last test moves one PNG out
 * of the Artwork folder and puts it back in a finally block, so the other tests still find it.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using APIPlugin;
using CardLoaderMod;
using DiskCardGame;
using Xunit;

// One class, so that the tests, which share NewCard.cards and the Artwork folder, run one at a time.
public class PluginTests
{
    private static readonly string[] CardNames =
    {
        "Undyne", "Undying", "Sans", "Sans2", "Muffet", "Papyrus", "GasterBlast", "Toriel",
        "Asgore", "Asgore2", "Flowey", "Napstablook", "Mettaton", "Dummy", "Dumb"
    };

    /// <summary>
    /// The Artwork folder is expected next to the dll that holds Plugin.
    /// </summary>
    private static readonly string ArtworkFolder =
        Path.Combine(Path.GetDirectoryName(typeof(Plugin).Assembly.Location)!, "Artwork");

    // Wakes the plug-in as the example does, after clearing the cards of an earlier test.
    private static void Wake()
    {
        // NewCard.Add only appends to a static list, so without this a second Wake would leave
        // thirty cards and Single would throw.
        NewCard.cards.Clear();
        // Reflection wraps anything that Awake throws in a TargetInvocationException, which the
        // missing-file test unwraps.
        typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(new Plugin(), null);
    }

    /// <summary>
    /// Single throws on zero or on two matches, so each lookup also checks that the internal name
    /// is unique.
    /// </summary>
    private static NewCard Card(string name) => NewCard.cards.Single(card => card.name == name);

    [Fact]
    public void AwakeRegistersTheCardsInOrderWithTheirStats()
    {
        Wake();

        Assert.Equal(CardNames, NewCard.cards.Select(card => card.name));
        Assert.Equal(
            new[] { "Undyne", "Undyne The Undying", "Sans", "Sans", "Muffet", "Papyrus", "Gaster Blaster", "Toriel",
                    "Asgore", "Asgore", "Flowey", "Napstablook", "Mettaton", "Mad Dummy", "Glad Dummy" },
            NewCard.cards.Select(card => card.displayName));

        var undyne = Card("Undyne");
        // The tuple order is attack, health, blood, bones, energy; Undyne costs 3 blood.
        Assert.Equal((2, 5, 3, 0, 0), (undyne.baseAttack, undyne.baseHealth, undyne.bloodCost, undyne.bonesCost, undyne.energyCost));
        Assert.Equal(new[] { CardMetaCategory.GBCPlayable }, undyne.metaCategories);
        Assert.Equal(new[] { Ability.DrawRandomCardOnDeath, Ability.ActivatedDrawSkeleton, Ability.IceCube }, undyne.abilities);

        var papyrus = Card("Papyrus");
        Assert.Equal((2, 3, 0, 2, 0), (papyrus.baseAttack, papyrus.baseHealth, papyrus.bloodCost, papyrus.bonesCost, papyrus.energyCost));
        Assert.Equal(new[] { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer }, papyrus.metaCategories);
        Assert.Equal(new[] { Ability.Sharp, Ability.DrawCopyOnDeath }, papyrus.abilities);

        var dumb = Card("Dumb");
        Assert.Equal((0, 1, 1, 0, 0), (dumb.baseAttack, dumb.baseHealth, dumb.bloodCost, dumb.bonesCost, dumb.energyCost));
        Assert.Empty(dumb.metaCategories);
        Assert.Empty(dumb.abilities);
    }

    [Fact]
    public void EachCardGetsTheSizeOfItsShippedArtwork()
    {
        Wake();

        var files = new[] { "undyne", "undying", "sans", "sans2", "muffet", "papy", "GB", "toriel",
                            "asgore", "asgore2", "flowey", "napstablook", "mettaton", "dummy", "dumb" };
        for (int i = 0; i < files.Length; i++)
        {
            // A PNG's width and height stand big-endian at bytes 16 and 20 of its header.
            var png = File.ReadAllBytes(Path.Combine(ArtworkFolder, files[i] + ".png"));
            var size = (BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20)));
            Assert.NotEqual((2, 2), size);
            // Index i pairs each file with the card at the same place in the registration order
            // that the first test asserts.
            Assert.Equal(size, (NewCard.cards[i].tex.width, NewCard.cards[i].tex.height));
        }
    }

    [Fact]
    public void LinksPointAtRegisteredCardsByInternalName()
    {
        Wake();

        Assert.Equal("Undying", Card("Undyne").iceCubeId.name);
        Assert.Equal("Sans2", Card("Sans").iceCubeId.name);
        Assert.Equal("GasterBlast", Card("Sans2").tailId.name);
        Assert.Equal(("Asgore2", 1), (Card("Asgore").evolveId.name, Card("Asgore").evolveId.turns));
        Assert.Equal(("Dumb", 3), (Card("Dummy").evolveId.name, Card("Dummy").evolveId.turns));

        var linked = new List<string>();
        foreach (var card in NewCard.cards)
        {
            // A link only produces its card through the ability that fires it.
            foreach (var (target, ability) in new[] { (card.iceCubeId?.name, Ability.IceCube),
                                                      (card.tailId?.name, Ability.TailOnHit),
                                                      (card.evolveId?.name, Ability.Evolve) })
            {
                if (target == null) continue;
                linked.Add(card.name);
                // Each link target must be one of the fifteen registered internal names.
                Assert.Contains(target, CardNames);
                Assert.Contains(ability, card.abilities);
            }
        }
        // A name is added once for each non-null link, so five entries means each of these cards
        // has exactly one link.
        Assert.Equal(new[] { "Undyne", "Sans", "Sans2", "Asgore", "Dummy" }, linked);
    }

    [Fact]
    public void AMissingArtworkFileStopsAwakeAfterTheCardsBeforeIt()
    {
        var muffet = Path.Combine(ArtworkFolder, "muffet.png");
        var movedAway = muffet + ".moved";
        File.Move(muffet, movedAway);
        try
        {
            var error = Assert.Throws<TargetInvocationException>(Wake);
            Assert.IsType<FileNotFoundException>(error.InnerException);
            // Wake cleared the list before the throw, so it holds only the four cards added before
            // Muffet's artwork was needed.
            Assert.Equal(new[] { "Undyne", "Undying", "Sans", "Sans2" }, NewCard.cards.Select(card => card.name));
        }
        finally
        {
            File.Move(movedAway, muffet);
        }
    }
}
