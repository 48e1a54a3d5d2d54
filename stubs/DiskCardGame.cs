// Stand-in for the card game's own types, which no package registry here serves. It holds only
// the enum members and classes that src/plugin.cs names.
namespace DiskCardGame
{
    public enum CardMetaCategory
    {
        GBCPlayable,
        ChoiceNode,
        TraderOffer
    }

    public enum Ability
    {
        DrawRandomCardOnDeath,
        ActivatedDrawSkeleton,
        Sharp,
        DrawCopyOnDeath,
        TailOnHit,
        IceCube,
        FreeRandomSkeletons,
        DrawNewHand,
        Bifurcated,
        DrawRabbits,
        Submerge,
        CopyCardToHandOnHit,
        MaxHealthDeath,
        AlreadyDeadAbility,
        Ethereal,
        SkeletonStrafe,
        MoveAlone,
        SkeletonCrusher,
        Evolve
    }

    public enum CardComplexity
    {
        Simple
    }

    public enum CardTemple
    {
        Nature
    }

    public enum SpecialStatIcon
    {
        None
    }

    public class CardAppearanceBehaviour
    {
        public enum Appearance
        {
            PixelStatIcons,
            RareCardBackground
        }
    }

    public class CardModificationInfo
    {
    }

    public class EvolveParams
    {
    }
}
