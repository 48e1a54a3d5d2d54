// Small working replacement for the game's modding API, which no package registry here serves.
// NewCard.Add builds a card from the arguments that src/plugin.cs fills in and appends it to
// NewCard.cards in call order; the identifiers keep the internal name of the card they point at.
// A position that every call leaves null or false is taken and not kept.
using System.Collections.Generic;
using DiskCardGame;
using UnityEngine;

namespace APIPlugin
{
    public class NewCard
    {
        /// <summary>Every card registered so far, in call order.</summary>
        public static readonly List<NewCard> cards = new List<NewCard>();

        public string name;
        public string displayName;
        public int baseAttack;
        public int baseHealth;
        public List<CardMetaCategory> metaCategories;
        public CardComplexity cardComplexity;
        public CardTemple temple;
        public string description;
        public int bloodCost;
        public int bonesCost;
        public int energyCost;
        public SpecialStatIcon specialStatIcon;
        public List<Ability> abilities;
        public Texture2D tex;
        public List<Texture> emissions;
        public EvolveIdentifier evolveId;
        public IceCubeIdentifier iceCubeId;
        public TailIdentifier tailId;

        public static void Add(string name, string displayName, int baseAttack, int baseHealth,
            List<CardMetaCategory> metaCategories, CardComplexity cardComplexity, CardTemple temple,
            string description, bool arg9, int bloodCost, int bonesCost, int energyCost, object arg13,
            SpecialStatIcon specialStatIcon, object arg15, object arg16, object arg17, List<Ability> abilities,
            object arg19, object arg20, object arg21, object arg22, object arg23, object arg24, bool arg25,
            bool arg26, object arg27, Texture2D tex, object arg29, object arg30, object arg31, object arg32,
            object arg33, List<Texture> emissions, EvolveIdentifier evolveId, IceCubeIdentifier iceCubeId,
            TailIdentifier tailId)
        {
            cards.Add(new NewCard
            {
                name = name,
                displayName = displayName,
                baseAttack = baseAttack,
                baseHealth = baseHealth,
                metaCategories = metaCategories,
                cardComplexity = cardComplexity,
                temple = temple,
                description = description,
                bloodCost = bloodCost,
                bonesCost = bonesCost,
                energyCost = energyCost,
                specialStatIcon = specialStatIcon,
                abilities = abilities,
                tex = tex,
                emissions = emissions,
                evolveId = evolveId,
                iceCubeId = iceCubeId,
                tailId = tailId
            });
        }
    }

    public class EvolveIdentifier
    {
        public readonly string name;
        public readonly int turns;

        public EvolveIdentifier(string name, int turns)
        {
            this.name = name;
            this.turns = turns;
        }
    }

    public class IceCubeIdentifier
    {
        public readonly string name;

        public IceCubeIdentifier(string name)
        {
            this.name = name;
        }
    }

    public class TailIdentifier
    {
        public readonly string name;

        public TailIdentifier(string name)
        {
            this.name = name;
        }
    }
}
