/*
 * Builds UI widgets on bare GameObjects and checks how the inventory cell, the rune-insert screen,
 * the joystick and the player-info panel fill them. Cell wires up the view fields of an inventory
 * cell so its refresh code has a target for each. The tests then set ObservedItem or call the
 * screen's methods and read back labels, sprites and active flags. The rune test logs in against a
 * local backend and drives the insert request through PlayerLoop until the screen's visible state
 * changes. It ends in finally so the backend stops even when an assertion fails.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class UITests
	{
		/// <summary>
		/// Creates a fresh GameObject with the given name, adds a single T and returns that
		/// component.
		/// </summary>
		static T Widget<T>(string name) where T : Component
		{
			return new GameObject(name).AddComponent<T>();
		}

		static UIInventoryItem Cell(ItemData data)
		{
			// Each reference field is given its own object so no refresh path meets a null. The
			// third of the three backgrounds is the one lit for rarity 2 below.
			UIInventoryItem cell = new GameObject("cell").AddComponent<UIInventoryItem>();
			cell._icon = Widget<UITexture>("icon");
			cell._runeIcon = Widget<UITexture>("rune icon");
			cell._currentValue = Widget<UILabel>("level");
			cell._countValue = Widget<UILabel>("count");
			cell._border = Widget<UISprite>("border");
			cell._backgrounds = new[] { Widget<UISprite>("common"), Widget<UISprite>("rare"), Widget<UISprite>("epic") };
			cell._cannotUseIcon = new GameObject("cannot use");
			cell._equipedIcon = new GameObject("equipped");
			cell._newIcon = new GameObject("new");
			cell._selectedIcon = new GameObject("selected");
			cell._usedIcon = new GameObject("used");
			cell._evolveIndicator = new GameObject("evolve");
			cell._hightLight = new GameObject("highlight");
			cell._runeBorder = new GameObject("rune border");
			cell._itemData = data;
			return cell;
		}

		[Fact]
		public void CellShowsTheItemAndATapHandsItToTheUpgradePanel()
		{
			PlayerLoop.Reset();
			// itemSelected is static, so it is cleared before the first tap is checked.
			UIInventory.itemSelected = null;
			UIInventory inventory = Widget<UIInventory>("inventory");
			// ShieldId 5 matches the item's ItemId 5 below, which is why the cell shows the
			// equipped border and icon.
			inventory.MyInventory = new PlayerInventory { ShieldId = 5 };
			inventory.MyUpgrade = Widget<UIUpgrade>("upgrade");
			UIInventoryItem cell = Cell(null);
			cell.UIInventory = inventory;
			ItemInventory item = new ItemInventory { ItemType = "shieldL2", ItemId = 5, _itemType = ItemType.Shield, _index = 3, _itemLevel = 7, _rarity = 2, _rune = 1, _new = true };
			// Setting ObservedItem refreshes the cell at once, so no frame is needed before the
			// asserts.
			cell.ObservedItem = item;

			Assert.Equal("inventory/shield", cell._icon.mainTexture.name);
			Assert.True(cell._runeBorder.activeSelf && cell._runeIcon.enabled);
			Assert.Equal("mark_equiped", cell._border.spriteName);
			Assert.True(cell._usedIcon.activeSelf && cell._equipedIcon.activeSelf && cell._newIcon.activeSelf);
			Assert.Equal("7", cell._currentValue.text);
			Assert.False(cell._countValue.enabled);
			// Rarity 2 enables only the third background, and the count label is hidden while the
			// level label shows 7.
			Assert.Equal(new[] { false, false, true }, System.Array.ConvertAll(cell._backgrounds, b => b.enabled));

			// The first tap selects the cell, highlights it and hands the item to the upgrade
			// panel's private _myItemInventory, which is read here by reflection. A second tap on
			// the same cell clears both.
			cell.SendMessage("OnSelectItem");
			Assert.Same(cell, UIInventory.itemSelected);
			Assert.True(cell._hightLight.activeSelf);
			Assert.Same(item, typeof(UIUpgrade).GetField("_myItemInventory", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(inventory.MyUpgrade));
			cell.SendMessage("OnSelectItem");
			Assert.Null(UIInventory.itemSelected);
			Assert.False(cell._hightLight.activeSelf);

			UIInventoryItem unknown = Cell(null);
			unknown.UIInventory = inventory;
			unknown._currentValue.text = "as before";
			// An Unknown item type leaves the level label untouched, so the text set above
			// survives.
			unknown.ObservedItem = new ItemInventory { ItemType = "x", _itemType = ItemType.Unknown, _index = 2, _itemLevel = 9 };
			Assert.Equal("as before", unknown._currentValue.text);
		}

		[Fact]
		public void RuneLabelsAndAnInsertAcceptedThenRefused()
		{
			Server.Backend backend = GluonManagerTests.StartBackend();
			try
			{
				GluonManagerTests.BootAndLogIn(backend);
				using LogCapture logs = new LogCapture();
				UIInventory inventory = Widget<UIInventory>("inventory");
				// The inventory starts hidden so that its becoming active again marks the end of a
				// successful insert.
				inventory.gameObject.SetActive(false);
				UIInsertRune screen = Widget<UIInsertRune>("insert rune");
				screen.UIInventory = inventory;
				screen._blackMaskAll = new GameObject("mask");
				screen._blackMaskAll.SetActive(false);
				screen.runeEffects = new[] { new GameObject("rune effect 1"), new GameObject("rune effect 2") };
				screen.completeItemEffects = new[] { new GameObject("complete effect") };
				foreach (GameObject effect in screen.runeEffects) effect.SetActive(false);
				screen.completeItemEffects[0].SetActive(false);
				UILabel left = Widget<UILabel>("left"), right = Widget<UILabel>("right"), selected = Widget<UILabel>("selected");

				// Socket 3 with two selected cells gives the "2/3" count and the names joined by a
				// comma.
				screen.Enter(Cell(new ItemData { _socket = 3 }));
				screen.UpdateInfoWhenSelectItem(new List<UIInventoryItem> { Cell(new ItemData { _itemName = "A" }), Cell(new ItemData { _itemName = "B" }) }, left, right, selected);
				Assert.Equal("Remaining Rune Slots [22B800]OOX[-]", left.text);
				Assert.Equal("Inserting 2/3 Rune", right.text);
				Assert.Equal("A, B", selected.text);

				// Slot 4 and rune "fire" are what the backend then records for the logged-in
				// player carol.
				screen.PreSendInsertRuneRequest(4, "fire");
				screen.DoSendInsertRuneRequest();
				// Once the mask is on, the backend is expected to have stored the rune.
				BackendTests.RunUntil(() => screen._blackMaskAll.activeSelf);
				Assert.Equal("fire", backend.players["carol"].runes[4]);
				// After 26 more frames only the first rune effect is on.
				for (int i = 0; i < 26; i++) PlayerLoop.Frame();
				Assert.True(screen.runeEffects[0].activeSelf);
				Assert.False(screen.runeEffects[1].activeSelf);
				BackendTests.RunUntil(() => inventory.gameObject.activeSelf);
				Assert.False(screen._blackMaskAll.activeSelf || screen.runeEffects[0].activeSelf || screen.completeItemEffects[0].activeSelf);

				// Sending the same request again is refused as already consumed. The refusal shows
				// as a dialog log line, and the mask ends off.
				screen.DoSendInsertRuneRequest();
				BackendTests.RunUntil(() => logs.Exists(l => l.StartsWith("Dialog")));
				Assert.Contains("Dialog GT_OPERATION_FAILED_BODY: ALREADY_CONSUMED [IB_OK]", logs);
				Assert.False(screen._blackMaskAll.activeSelf);

				// With no item and no selection the count reads 0/0 and the slot text between the
				// markup is empty.
				screen.Enter(null);
				screen.UpdateInfoWhenSelectItem(new List<UIInventoryItem>(), left, right, selected);
				Assert.Equal("Inserting 0/0 Rune", right.text);
				Assert.Equal("Remaining Rune Slots [22B800][-]", left.text);

				UICamera.mainCamera = Widget<Camera>("ui camera");
				JoystickTest stick = Widget<JoystickTest>("stick");
				stick._joystick = Widget<Joystick>("joystick");
				// One frame runs before the press, and RequireReceiver insists that some component
				// handles OnPress.
				PlayerLoop.Frame();
				UICamera.lastTouchPosition = new Vector2(40, 30);
				stick.gameObject.SendMessage("OnPress", true, SendMessageOptions.RequireReceiver);
				// The joystick moves to the last touch position, with z 0.
				Assert.Equal(new Vector3(40, 30, 0), stick._joystick.transform.position);
			}
			finally { PlayerLoop.Reset(); backend.Stop(); }
		}

		[Fact]
		public void PlayerInfoPanelFillsItsLabels()
		{
			PlayerLoop.Reset();
			// A player with no class shows this localized string in the class label.
			Localization.instance.values["PlayerClass.NoClass"] = "No class";
			UIInventoryPlayerInfo panel = Widget<UIInventoryPlayerInfo>("player info");
			EWPlayerInfo info = new EWPlayerInfo { nickname = "Kai", level = 12, xp = 30, maxXp = 120, score = 900, maxScore = 1500, str = 4, dex = 5, con = 6 };
			// This first call runs before any label is assigned, so the test passes only if
			// UpdatePlayerInfo copes with unset fields.
			panel.UpdatePlayerInfo(info);

			panel._nickName = Widget<UILabel>("nick");
			panel._calssName = Widget<UILabel>("class");
			panel._level = Widget<UILabel>("level");
			panel._xpTitle = Widget<UILabel>("xp");
			panel._xpBar = Widget<UISlider>("xp bar");
			panel._scoreValue = Widget<UILabel>("score");
			panel._maxScoreValue = Widget<UILabel>("max score");
			panel._attributes = new[] { Widget<UILabel>("str"), Widget<UILabel>("dex"), Widget<UILabel>("con") };
			panel.UpdatePlayerInfo(info);
			Assert.Equal("Kai", panel._nickName.text);
			Assert.Equal("No class", panel._calssName.text);
			Assert.Equal("12", panel._level.text);
			Assert.Equal("30/120", panel._xpTitle.text);
			// 30 of 120 xp gives a bar value of 30 / 120 = 0.25.
			Assert.Equal(0.25f, panel._xpBar.sliderValue);
			Assert.Equal("900", panel._scoreValue.text);
			Assert.Equal("1500", panel._maxScoreValue.text);
			Assert.Equal(new[] { "4", "5", "6" }, System.Array.ConvertAll(panel._attributes, a => a.text));
		}
	}
}
