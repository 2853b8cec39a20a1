/*
 * Static helpers that show a player-facing warning when a currency, fleet, combine or upgrade
 * action cannot go ahead. They use two display routes. Modal warnings look up a title, a message
 * and an OK label among the UI strings and pass them to UIProptDialogHandler.OpenDialog. Lighter
 * notices pass a text key straight to NotificationMgr.ShowText. The parameterized ShipUIWarning
 * methods also pass two index-aligned lists that pair each placeholder with its value. Neither
 * class keeps state, so the methods can be called in any order.
 */
using UnityEngine;
using PririVia;

namespace GameWarning
{
    /// <summary>
    /// Currency shortfalls. Each method opens a dialog with the shared common title and OK label
    /// and differs only in its message key.
    /// </summary>
    public class CommonWarning
    {
        public static void WarningNoEnoughCoin()
        {
            string title = StringManager.Sington().GetUIString("warning_common_title");
            string des = StringManager.Sington().GetUIString("warning_common_no_enough_gold");
            string confirmStr = StringManager.Sington().GetUIString("button_name_ok");

            // The message comes first and the title second; the third argument is null in every
            // OpenDialog call in these classes.
            UIProptDialogHandler.OpenDialog(des, title, null, confirmStr);
        }

        public static void WarningNoEnoughPearl()
        {
            string title = StringManager.Sington().GetUIString("warning_common_title");
            string des = StringManager.Sington().GetUIString("warning_common_no_enough_pearl");
            string confirmStr = StringManager.Sington().GetUIString("button_name_ok");

            UIProptDialogHandler.OpenDialog(des, title, null, confirmStr);
        }

        public static void WarningNoEnoughGrog()
        {
            string title = StringManager.Sington().GetUIString("warning_common_title");
            string des = StringManager.Sington().GetUIString("warning_common_no_enough_grog");
            string confirmStr = StringManager.Sington().GetUIString("button_name_ok");

            UIProptDialogHandler.OpenDialog(des, title, null, confirmStr);
        }
    }

    /// <summary>
    /// Fleet and crew warnings. Most show a transient notification by key; the primary-ship,
    /// monster-captain and fleet-ship-destroy cases use the same modal dialog as CommonWarning.
    /// </summary>
    public class ShipUIWarning
    {
        public static void WarningNnEnoughCombineGold()
        {
            // The key is passed without lookup, unlike the dialog methods, which fetch their
            // strings first.
            NotificationMgr.Sington().ShowText("Fleetmenu_InsufficientCharCombineGold_Ntfctn");
        }

        public static void WarningNnEnoughUpgradeGold()
        {
            NotificationMgr.Sington().ShowText("Fleetmenu_InsufficientCharUpgradeGold_Ntfctn");
        }

        public static void WarningNoEnoughWispGrog()
        {
            NotificationMgr.Sington().ShowText("Fleetmenu_InsufficientWispUpgradeGrog_Ntfctn");
        }

        public static void WarningNoCaptain()
        {
            NotificationMgr.Sington().ShowText("Fleetmenu_Leavewithoutcaptain");
        }
        
        public static void WarningMustHave2ShipInFleet()
        {
            NotificationMgr.Sington().ShowText("Fleetmenu_Quitlessthantwoexplorer_Ntfctn");
        }

        public static void WarningNoPrimaryShip()
        {
            string title = StringManager.Sington().GetUIString("warning_common_title");
            string des = StringManager.Sington().GetUIString("warning_upgrade_no_primary_ship");
            string confirmStr = StringManager.Sington().GetUIString("button_name_ok");

            UIProptDialogHandler.OpenDialog(des, title, null, confirmStr);
        }

        public static void WarnMonsterCannotSetAsCapatain()
        {
            string title = StringManager.Sington().GetUIString("warning_common_title");
            string des = StringManager.Sington().GetUIString("warning_upgrade_monster_set_captain");
            string confirmStr = StringManager.Sington().GetUIString("button_name_ok");

            UIProptDialogHandler.OpenDialog(des, title, null, confirmStr);
        }

        public static void WarnFleetShipCannotBeDestroy()
        {
            string title = StringManager.Sington().GetUIString("warning_common_title");
            string des = StringManager.Sington().GetUIString("warning_upgrade_destroy_fleet_ship");
            string confirmStr = StringManager.Sington().GetUIString("button_name_ok");

            UIProptDialogHandler.OpenDialog(des, title, null, confirmStr);
        }

        public static void WarningNoEnoughCombineMaterial()
        {
            NotificationMgr.Sington().ShowText("Fleetmenu_InsufficientCharCombineMaterial_Ntfctn");
        }

        public static void WarningCombineLevelReachRoleLevel()
        {
            // Uses an upper-case key rather than the Fleetmenu_ style; it is passed unchanged like
            // the others.
            NotificationMgr.Sington().ShowText("COMBINE_BASE_CARD_LEVEL_ERR");
        }

        public static void WarningNoEnoughUpgradeMaterial()
        {
            NotificationMgr.Sington().ShowText("Fleetmenu_InsufficientCharUpgradeMaterial_Ntfctn");
        }

        public static void WarningNoEnoughWispUpgradeMaterial()
        {
            NotificationMgr.Sington().ShowText("Fleetmenu_InsufficientWispUpgradeMaterial_Ntfctn");
        }

        public static void WariningExplorerReachCurrentMaxLevelCap()
        {
            NotificationMgr.Sington().ShowText("Fleetmenu_ExplorerMaxLevel_Ntfctn");
        }

        public static void WarningGuardMonsterCanNotBeCombined()
        {
            NotificationMgr.Sington().ShowText("Fleetmenu_MonsterActivated");
        }

        public static void WarningExplorerShipCannotBeDestroy()
        {
            NotificationMgr.Sington().ShowText("Fleetmenu_ExplorerAsMaterial_Ntfctn");
        }

        public static void WarningFleetIsFull()
        {
            NotificationMgr.Sington().ShowText("Fleetmenu_TapOnUnequippedChar_Ntfctn");
        }

        public static void WarningDonnotNeedExtraMonsterToCombine()
        {
            NotificationMgr.Sington().ShowText("Fleetmenu_EnoughMaterialsToCap_Ntfctn");
        }

        public static void WarningMonsterUpgradeReachMaxLevel()
        {
            NotificationMgr.Sington().ShowText("Fleetmenu_Monstercombinetolvcap");
        }

        public static void WarningWispReachMaxLevel()
        {
            NotificationMgr.Sington().ShowText("Fleetmenu_MaxLvWisp_Ntfctn");
        }

        public static void WarningWispNeedCaptain(string captainName)
        {
            // Placeholders and values go as two lists matched by index, so keyList[i] pairs with
            // valList[i]. Example: captainName "CaptainA" pairs "{0}" with "CaptainA".
            System.Collections.Generic.List<string> keyList = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> valList = new System.Collections.Generic.List<string>();

            keyList.Add("{0}");
            valList.Add(captainName);

            NotificationMgr.Sington().ShowText("Battle_GSHelperWrongCaptain_Ntfctn", keyList, valList);
        }

        /// <summary>
        /// The level arrives as a string, so the caller formats the number; it fills {0}.
        /// </summary>
        public static void WarningWispNeedGlobalLevel(string level)
        {
            System.Collections.Generic.List<string> keyList = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> valList = new System.Collections.Generic.List<string>();

            keyList.Add("{0}");
            valList.Add(level);

            NotificationMgr.Sington().ShowText("Fleetmenu_WispHarborLevelGate_Ntfctn", keyList, valList);
        }

        public static void WarningWispNeedCaptainInfo(string level, string captainName)
        {
            System.Collections.Generic.List<string> keyList = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> valList = new System.Collections.Generic.List<string>();

            // Placeholders are filled in the reverse of the parameter order: {0} gets captainName
            // and {1} gets level. Example: level "5" with captain "CaptainA" gives {0}→CaptainA
            // and {1}→5.
            keyList.Add("{0}");
            keyList.Add("{1}");

            valList.Add(captainName);
            valList.Add(level);
            
            NotificationMgr.Sington().ShowText("Fleetmenu_WispCharLevelGate_Ntfctn", keyList, valList);
        }
    }
    
}
