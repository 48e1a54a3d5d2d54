/*
 * Registers fifteen custom cards with the game's modding API when BepInEx loads this plugin. Awake
 * calls one Add method per card, in a fixed sequence. Each method builds its own ability and
 * category lists, reads a PNG from an Artwork folder beside the plugin's DLL into a Texture2D, and
 * passes everything positionally to NewCard.Add. The methods share no state. The only links
 * between cards are the name strings inside IceCubeIdentifier, EvolveIdentifier and
 * TailIdentifier, and each must equal the first argument of another card's NewCard.Add call.
 */
using APIPlugin;
using BepInEx;
using DiskCardGame;
using System.Collections.Generic;
using UnityEngine;
using System.IO;

namespace CardLoaderMod
{
    /// <summary>
    /// BepInEx reads the GUID, name and version from this attribute to identify the plugin. The
    /// GUID is the key that tells plugins apart, so changing it makes BepInEx treat this as a
    /// different plugin.
    /// </summary>
    [BepInPlugin(PluginGuid, PluginName, PluginVersion)]
    [BepInDependency("cyantist.inscryption.api", BepInDependency.DependencyFlags.HardDependency)]
    public class Plugin : BaseUnityPlugin
    {	//This bit locates and registers with the modding API.
        private const string PluginGuid = "cardmaker.inscryption.underpack";
        private const string PluginName = "Undertale Cardpack";
        private const string PluginVersion = "1.0.0.0";

        /// <summary>
        /// Unity calls Awake once when BepInEx creates this component. The card methods run one
        /// after another, so an exception in any of them, such as a missing image file, stops every
        /// call after it and leaves those cards unregistered.
        /// </summary>
        void Awake()
        {
            // Logger is the per-plugin BepInEx log source. This line runs before any card is
            // built, so seeing it in the log doesn't show that the cards were registered.
            Logger.LogInfo("Loaded Undertale Cardpack!");
			
            // Each card that names another through an identifier is added before the card it
            // names: Undyne before Undying, Sans before Sans2, Asgore before Asgore2, and Dummy
            // before Dumb. The identifiers are built from a name string alone, not from a card
            // object.
            AddUndyne();
            AddUndying();
            AddSans();
            AddSans2();
            AddMuffet();
            AddPapyrus();
            AddGasterBlast();
            AddToriel();
            AddAsgore();
            AddAsgore2();
            AddFlowey();
            AddNapstablook();
            AddMettaton();
            AddDummy();
            AddDumb();
        }
		
        /// <summary>
        /// Builds Undyne. Its IceCube ability is paired with an IceCubeIdentifier naming "Undying",
        /// the first string that AddUndying passes to NewCard.Add. Renaming either side breaks that
        /// link.
        /// </summary>
        void AddUndyne()
        {
            // Every Add method creates its own lists, so no two cards are handed the same list
            // instance.
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            // Only Undyne, Asgore and Dummy get GBCPlayable. Seven other cards get the ChoiceNode
            // and TraderOffer pair, and the remaining five get no category at all.
            NewMetaCategories.Add(CardMetaCategory.GBCPlayable);
            NewAbilities.Add(Ability.DrawRandomCardOnDeath); NewAbilities.Add(Ability.ActivatedDrawSkeleton);
            // IceCube is matched by the IceCubeIdentifier("Undying") argument near the end of the
            // NewCard.Add call below.
            NewAbilities.Add(Ability.IceCube);
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.PixelStatIcons);

            // Info.Location is the full path of this plugin's assembly. Removing "Underpack.dll"
            // leaves its folder. For example, X/plugins/Underpack.dll becomes X/plugins/, and
            // Path.Combine then gives X/plugins/Artwork/undyne.png. The string Replace is exact
            // and case-sensitive, so this relies on the assembly file keeping that name.
            // File.ReadAllBytes throws if the file or folder is missing.
            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/undyne.png"));
            // The 2x2 size is only a starting size. LoadImage resizes the texture to the decoded
            // image's dimensions.
            Texture2D tex = new Texture2D(2, 2);
            // LoadImage decodes PNG or JPG bytes into the texture and returns a bool reporting
            // whether decoding succeeded.
            tex.LoadImage(fileData);
			
            // The arguments are positional, so their order must match NewCard.Add's parameter list
            // exactly. The first string "Undyne" is the name the identifiers in this class refer
            // to. After NewEmissions come three slots, as the types passed in this class show:
            // EvolveIdentifier, then IceCubeIdentifier, then TailIdentifier. Here only the middle
            // slot is filled. NewEmissions is passed empty, and tex is the only texture handed
            // over.
            NewCard.Add("Undyne", "Undyne", 2, 5, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "A hero", false, 3, 0, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, null, new IceCubeIdentifier("Undying"), null);
			
        }
		
        /// <summary>
        /// Builds Papyrus with the Sharp and DrawCopyOnDeath abilities. All three identifier slots
        /// in its NewCard.Add call are null, so it names no other card.
        /// </summary>
        void AddPapyrus()
        {
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            // ChoiceNode and TraderOffer are added together for every card in this class that has
            // either of them.
            NewMetaCategories.Add(CardMetaCategory.ChoiceNode);
            NewMetaCategories.Add(CardMetaCategory.TraderOffer);
            NewAbilities.Add(Ability.Sharp); NewAbilities.Add(Ability.DrawCopyOnDeath);
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.RareCardBackground);

            // The file name papy.png doesn't follow the card name. It must match the file in the
            // Artwork folder exactly, including case on case-sensitive file systems.
            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/papy.png"));
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(fileData);
			
            // "Papyrus" is both the first and second string here. Among the cards that name other
            // cards, only the first string is the one they refer to.
            NewCard.Add("Papyrus", "Papyrus", 2, 3, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "HUMAN LOOK, A SKELETON", false, 0, 2, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, null, null, null);
			
        }
		
        /// <summary>
        /// Builds the card that Undyne's IceCubeIdentifier names. Its category list stays empty.
        /// </summary>
        void AddUndying()
        {
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            // TailOnHit and IceCube are both listed, while all three identifier slots in this
            // card's NewCard.Add call are null.
            NewAbilities.Add(Ability.TailOnHit); NewAbilities.Add(Ability.IceCube);
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.PixelStatIcons);
			
            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/undying.png"));
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(fileData);
			
            // The first argument "Undying" must stay identical to the string in AddUndyne's
            // IceCubeIdentifier. The second string, "Undyne The Undying", plays no part in that
            // match.
            NewCard.Add("Undying", "Undyne The Undying", 4, 7, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "A true hero", false, 4, 0, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, null, null, null);
			
        }
		
        /// <summary>
        /// Builds the first card of a three-step chain. Sans names Sans2 through IceCubeIdentifier,
        /// and Sans2 names GasterBlast through TailIdentifier.
        /// </summary>
        void AddSans()
        {
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            NewMetaCategories.Add(CardMetaCategory.ChoiceNode);
            NewMetaCategories.Add(CardMetaCategory.TraderOffer);
            // ActivatedDrawSkeleton is also given to Undyne. In both cards it sits alongside
            // IceCube.
            NewAbilities.Add(Ability.ActivatedDrawSkeleton);
            NewAbilities.Add(Ability.IceCube);
            IceCubeIdentifier NewIceIdentifier = new IceCubeIdentifier("Sans");
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.RareCardBackground);
			
            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/sans.png"));
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(fileData);
			
            // The IceCubeIdentifier passed here is a new instance naming "Sans2", which is the
            // first argument of AddSans2's NewCard.Add call.
            NewCard.Add("Sans", "Sans", 0, 1, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "Sans?", false, 0, 4, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, null, new IceCubeIdentifier("Sans2"), null);
			
        }
		
        /// <summary>
        /// Builds the middle card of the Sans chain. It has no categories, and its TailOnHit
        /// ability is paired with the TailIdentifier naming GasterBlast.
        /// </summary>
        void AddSans2()
        {
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            // FreeRandomSkeletons appears only on this card in the class.
            NewAbilities.Add(Ability.FreeRandomSkeletons);
            NewAbilities.Add(Ability.TailOnHit);
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.RareCardBackground);
			
            // The image name sans2.png follows the card's first string, unlike the file names used
            // by Papyrus and Gaster Blaster.
            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/sans2.png"));
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(fileData);
			
            // The first string "Sans2" differs from the Sans card's, but the second repeats
            // "Sans". Only the first string tells the two Sans cards apart, and it is the one that
            // Sans's IceCubeIdentifier names. TailIdentifier fills the last argument slot.
            NewCard.Add("Sans2", "Sans", 4, 1, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "Sans!?", false, 0, 6, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, null, null, new TailIdentifier("GasterBlast"));
			
        }
		
        /// <summary>
        /// Builds the card that Sans2's TailIdentifier names. It has no categories and a single
        /// DrawCopyOnDeath ability.
        /// </summary>
        void AddGasterBlast()
        {
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            NewAbilities.Add(Ability.DrawCopyOnDeath);
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.RareCardBackground);
			
            // GB.png is upper case, unlike every other image here, so the file on disk must match
            // that case where file names are case-sensitive.
            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/GB.png"));
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(fileData);
			
            // The first string "GasterBlast" must equal the name inside Sans2's TailIdentifier,
            // while the second, "Gaster Blaster", differs from it.
            NewCard.Add("GasterBlast", "Gaster Blaster", 2, 2, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "Uhm", false, 0, 0, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, null, null, null);
			
        }
		
        /// <summary>
        /// Builds Muffet with the DrawNewHand and Bifurcated abilities. It is a standalone card
        /// with no identifiers.
        /// </summary>
        void AddMuffet()
        {
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            NewMetaCategories.Add(CardMetaCategory.ChoiceNode);
            NewMetaCategories.Add(CardMetaCategory.TraderOffer);
            // Both abilities are added on one line, and the list keeps them in that order:
            // DrawNewHand first, then Bifurcated.
            NewAbilities.Add(Ability.DrawNewHand); NewAbilities.Add(Ability.Bifurcated);
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.RareCardBackground);
			
            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/muffet.png"));
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(fileData);
			
            NewCard.Add("Muffet", "Muffet", 2, 4, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "Fufufufufu~", false, 3, 0, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, null, null, null);
			
        }
		
        /// <summary>
        /// Builds Toriel with a single DrawRabbits ability and no identifiers.
        /// </summary>
        void AddToriel()
        {
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            NewMetaCategories.Add(CardMetaCategory.ChoiceNode);
            NewMetaCategories.Add(CardMetaCategory.TraderOffer);
            NewAbilities.Add(Ability.DrawRabbits);
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.RareCardBackground);
			
            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/toriel.png"));
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(fileData);
			
            // Only the description string and a few numbers separate this call from Muffet's.
            // Muffet's differs in the number after false, 3 against 2 here.
            NewCard.Add("Toriel", "Toriel", 2, 4, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "Oh, my child! Do you want a pie?", false, 2, 0, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, null, null, null);
			
        }
		/// <summary>
		/// Builds Asgore. Its Evolve ability is paired with an EvolveIdentifier naming "Asgore2",
		/// which AddAsgore2 registers later in Awake.
		/// </summary>
		void AddAsgore()
        {
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            // GBCPlayable is the only category here, the same as for Undyne and Dummy.
            NewMetaCategories.Add(CardMetaCategory.GBCPlayable);
            NewAbilities.Add(Ability.Submerge);
            NewAbilities.Add(Ability.Evolve);
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.PixelStatIcons);
			
            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/asgore.png"));
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(fileData);
			
            // The EvolveIdentifier goes in the first of the three slots after NewEmissions and
            // carries the integer 1. Dummy's EvolveIdentifier carries 3 instead.
            NewCard.Add("Asgore", "Asgore", 3, 5, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "King of monsters", false, 3, 0, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, new EvolveIdentifier("Asgore2", 1), null, null);
			
        }
		
        /// <summary>
        /// Builds the card Asgore's EvolveIdentifier names. It has no categories and a single
        /// CopyCardToHandOnHit ability.
        /// </summary>
        void AddAsgore2()
        {
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            NewAbilities.Add(Ability.CopyCardToHandOnHit);
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.PixelStatIcons);
			
            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/asgore2.png"));
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(fileData);
			
            // "Asgore2" is the key that Asgore's EvolveIdentifier matches. The second string
            // repeats "Asgore", so only the first string tells the two Asgore cards apart.
            NewCard.Add("Asgore2", "Asgore", 5, 6, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "...", false, 4, 0, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, null, null, null);
			
        }
		
        /// <summary>
        /// Builds Mettaton with the MaxHealthDeath and AlreadyDeadAbility abilities. It has no
        /// identifiers.
        /// </summary>
        void AddMettaton()
        {
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            NewMetaCategories.Add(CardMetaCategory.ChoiceNode);
            NewMetaCategories.Add(CardMetaCategory.TraderOffer);
            NewAbilities.Add(Ability.MaxHealthDeath); NewAbilities.Add(Ability.AlreadyDeadAbility);
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.RareCardBackground);
			
            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/mettaton.png"));
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(fileData);
			
            NewCard.Add("Mettaton", "Mettaton", 3, 3, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "Ohhh Yes", false, 3, 0, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, null, null, null);
			
        }
		
        /// <summary>
        /// Builds Napstablook with the Ethereal and SkeletonStrafe abilities. It has no
        /// identifiers.
        /// </summary>
        void AddNapstablook()
        {
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            NewMetaCategories.Add(CardMetaCategory.ChoiceNode);
            NewMetaCategories.Add(CardMetaCategory.TraderOffer);
            NewAbilities.Add(Ability.Ethereal); NewAbilities.Add(Ability.SkeletonStrafe);
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.RareCardBackground);
			
            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/napstablook.png"));
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(fileData);
			
            // Napstablook and Papyrus both pass 0, 2, 0 after false. Sans and Sans2 are the only
            // other cards here with a non-zero middle value there.
            NewCard.Add("Napstablook", "Napstablook", 1, 1, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "Oh, oh dear...", false, 0, 2, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, null, null, null);
			
        }
		
        /// <summary>
        /// Builds Flowey with the MoveAlone and SkeletonCrusher abilities. It has no identifiers.
        /// </summary>
        void AddFlowey()
        {
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            NewMetaCategories.Add(CardMetaCategory.ChoiceNode);
            NewMetaCategories.Add(CardMetaCategory.TraderOffer);
            NewAbilities.Add(Ability.MoveAlone); NewAbilities.Add(Ability.SkeletonCrusher);
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.RareCardBackground);
			
            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/flowey.png"));
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(fileData);
			
            NewCard.Add("Flowey", "Flowey", 2, 4, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "You really are an idiot", false, 3, 0, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, null, null, null);
			
        }
		
        /// <summary>
        /// Builds Mad Dummy. Its Evolve ability is paired with an EvolveIdentifier naming "Dumb",
        /// the card AddDumb registers immediately after it in Awake.
        /// </summary>
        void AddDummy()
        {
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            NewMetaCategories.Add(CardMetaCategory.GBCPlayable);
            // Submerge and Evolve are the same pair Asgore has, with DrawRandomCardOnDeath added
            // between them here.
            NewAbilities.Add(Ability.Submerge); NewAbilities.Add(Ability.DrawRandomCardOnDeath);
            NewAbilities.Add(Ability.Evolve);
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.PixelStatIcons);

            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/dummy.png"));
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(fileData);
			
            // The EvolveIdentifier carries 3 rather than Asgore's 1. The values 0 and 100 after
            // the display name are also the widest spread in this class.
            NewCard.Add("Dummy", "Mad Dummy", 0, 100, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "WHO NEEDS FRIENDS, I HAVE KNIVES", false, 4, 0, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, new EvolveIdentifier("Dumb", 3), null, null);
			
        }
		
        /// <summary>
        /// Builds the last card in the Dummy chain. Nothing is added to its ability or category
        /// lists, so both are passed empty.
        /// </summary>
        void AddDumb()
        {
            List<CardMetaCategory> NewMetaCategories = new List<CardMetaCategory>();
            List<Ability> NewAbilities = new List<Ability>();
            List<Texture> NewEmissions = new List<Texture>();
            EvolveParams NewEvolveParams = new EvolveParams();
			
            CardModificationInfo NewModInfo = new CardModificationInfo();
            List<CardAppearanceBehaviour.Appearance> NewAppearance = new List<CardAppearanceBehaviour.Appearance>();
            NewAppearance.Add(CardAppearanceBehaviour.Appearance.PixelStatIcons);

            byte[] fileData = File.ReadAllBytes(Path.Combine(Info.Location.Replace("Underpack.dll", ""), "Artwork/dumb.png"));
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(fileData);
			
            // The first string "Dumb" must equal the name in Dummy's EvolveIdentifier, and all
            // three identifier slots here are null.
            NewCard.Add("Dumb", "Glad Dummy", 0, 1, NewMetaCategories, CardComplexity.Simple, CardTemple.Nature, "Oh! I fused with my dummy!", false, 1, 0, 0, null, SpecialStatIcon.None, null, null, null, NewAbilities, null, null, null, null, null, null, false, false, null, tex, null, null, null, null, null, NewEmissions, null, null, null);
        }
    }
}
