/*
 * Serializable tree of asset references grouped by screen: login, register, management, in-game
 * and misc, plus localized strings and audio. Every group is a nested Serializable struct, so the
 * whole tree can be filled in one inspector field, and reading a group copies it by value. Game
 * holds the world, HUD, prop, building and unit bindings and the owner colour palettes. Its HUD
 * part gathers the button sprites and the buy-panel sprites.
 */
using System;
using game_general.Models;
using game_general.Views.Game;
using game_general.Views.Game.World;
using game_general.Views.Game.World.Buildings;
using game_general.Views.Game.World.Props;
using game_general.Views.Game.World.Units;
using UnityEngine;

namespace game_general.Views {
  /** 
   * Binding registry is a registry of all bindings used for game.
   **/
  [Serializable]
  public struct BindingsRegistry {
    public LocalizedStrings localizedStrings;
    public Login login;
    public Register register;
    public Management management;
    public Game game;
    public Misc misc;
    public AudioBinding audio;

    [Serializable]
    public struct Login {
      /// <summary>
      /// global:: is needed because inside this struct the name Login resolves to the nested struct
      /// itself, not to the Views.Login namespace.
      /// </summary>
      public global::game_general.Views.Login.LoginBinding login;
    }
    
    [Serializable]
    public struct Register {
      /// <summary>
      /// Same name clash as Login: a bare Register here would mean the nested struct.
      /// </summary>
      public global::game_general.Views.Register.RegisterBinding register;
    }
    
    [Serializable]
    public struct Management {
      public ModeSelect.ModeSelectBinding modeSelect;
      public Joining.JoiningBinding joining;
    }
    
    [Serializable]
    public struct Game {
      public WorldBinding world;
      
      public Hud hud;
      public Props props;
      public Buildings buildings;
      public Units units;
      public WObjectColors wObjectColors;
      
      [Serializable]
      public struct Hud {
        public global::game_general.Views.Game.HudBinding hud;
        public HudButtons buttons;
        public BuyPanel buyPanel;

        [Serializable]
        public struct HudButtons {
          /// <summary>
          /// Sprites for HUD buttons: cancel, attack and warp confirms, each special action, and
          /// each warp kind.
          /// </summary>
          public Sprite cancel; 
          public Sprite attackConfirm;
          public Sprite warpConfirm;
          public Sprite specialCorvette;
          public Sprite specialWarpPrism;
          public Sprite specialLaserTower;
          public Sprite specialRocketFrigate;
          public Sprite specialRocketFrigateDeployed;
          public Sprite warpExtractor;
          public Sprite warpUnit;
          public Sprite warpBuilding;
        }

        [Serializable]
        public struct BuyPanel {
          public Sprite emptySlot;
          /// <summary>
          /// Buildings and Units here bind to BuyPanel's own nested sprite structs, which shadow
          /// Game.Buildings and Game.Units of the same names.
          /// </summary>
          public Buildings buildings;
          public Units units;

          [Serializable]
          public struct Buildings {
            /// <summary>
            /// Each buyable kind has a Btn sprite and an Art sprite, so adding a kind means adding
            /// both.
            /// </summary>
            public Sprite laserTowerBtn;
            public Sprite laserTowerArt;
            public Sprite warpLinkerBtn;
            public Sprite warpLinkerArt;
            public Sprite populationTowerBtn;
            public Sprite populationTowerArt;
            public Sprite actionTowerBtn;
            public Sprite actionTowerArt;
          }
          
          [Serializable]
          public struct Units {
            public Sprite corvetteBtn;
            public Sprite corvetteArt;
            public Sprite scoutBtn;
            public Sprite scoutArt;
            public Sprite rocketFrigateBtn;
            public Sprite rocketFrigateArt;
            public Sprite gunshipBtn;
            public Sprite gunshipArt;
            public Sprite warpPrismBtn;
            public Sprite warpPrismArt;
          }
        }
      }

      [Serializable]
      public struct Props {
        public AsteroidBinding asteroid;
        public RockBinding rock;
        public CrystalBinding crystal;
        public BrushBinding brush;
      }

      [Serializable]
      public struct Buildings {
        public WarpGateBinding warpGate;
        public ExtractorBinding extractor;
        public LaserTowerBinding laserTower;
        public SpawnerBinding spawner;
        public WarpLinkerBinding warpLinker;
        public VPTowerBinding vpTower;
        public PopulationTowerBinding populationTower;
        public ActionTowerBinding actionTower; 
      }

      [Serializable]
      public struct Units {
        public CorvetteBinding corvette;
        public WaspBinding wasp;
        public ScoutBinding scout;
        public RayShipBinding rayShip;
        public RocketFrigateBinding rocketFrigate;
        public RocketFrigateDeployedBinding rocketFrigateDeployed;
        public GunshipBinding gunship;
        public FortressBinding fortress;
        public WarpPrismBinding warpPrism;
      }

      [Serializable]
      public struct WObjectColors {
        /// <summary>
        /// Friendly and hostile owners draw from colour arrays, while NPC owners share the single
        /// npcColor.
        /// </summary>
        public Color[] friendlyColors;
        public Color[] hostileColors;
        public Color npcColor;
      }
    }

    [Serializable]
    public struct Misc {
      /// <summary>
      /// global:: again avoids the nested Misc struct shadowing the Views.Misc namespace.
      /// </summary>
      public global::game_general.Views.Misc.WaitingBinding waiting;
    }
  }
}
