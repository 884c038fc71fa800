/*
 * Registers the mod's twelve cards through CardRegistry in Awake, then applies Harmony patches in
 * Start. BepInEx loads the plugin only inside the Rounds.exe process.
 */
namespace RalvaRen {
    using BepInEx;
    using BepInEx.Logging;
    using HarmonyLib;

    /// <summary>
    /// BepInEx reads the plugin's id, name and version from these constants.
    /// </summary>
    [BepInPlugin(ModId, ModName, ModVersion)]
    [BepInProcess("Rounds.exe")]
    public class RalvaRenPlugin : BaseUnityPlugin {
        private const string ModId = "com.privino.rounds.mod";
        private const string ModName = "RalvaRen";
        private const string ModVersion = "0.1.0";
        private const string CompatabilityModName = "RalvaRen";

        /// <summary>
        /// No call passes the hidden flag, so every card is registered as visible. Registering a
        /// type twice would make CardRegistry's Dictionary.Add throw when the second build callback
        /// runs.
        /// </summary>
        void Awake() {
            CardRegistry.RegisterCard<PrivinoGun>();
            CardRegistry.RegisterCard<PrivinoBullet>();
            CardRegistry.RegisterCard<EMERGENCYFROGSITUATION>();
            // Nerd: 
            CardRegistry.RegisterCard<Nerd>();
            // Basketball:
            CardRegistry.RegisterCard<Basketball>();
            // nuh uh:
            CardRegistry.RegisterCard<nuhuh>();
            // thinking emoji:
            CardRegistry.RegisterCard<thinkingemoji>();
            // Owl emoji:
            CardRegistry.RegisterCard<Owlemoji>();
            // Yawn emoji:
            CardRegistry.RegisterCard<Yawnemoji>();
            // Happy emoji:
            CardRegistry.RegisterCard<Happyemoji>();
            // cry emoji:
            CardRegistry.RegisterCard<cryemoji>();
            // dissapointed:
            CardRegistry.RegisterCard<dissapointed>();
        }
        void Start() {
            // PatchAll applies the Harmony-attributed patch classes in this assembly under the mod
            // id.
            new Harmony(ModId).PatchAll();
        }
    }
}
