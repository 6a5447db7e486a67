/*
 * Drives the menu screens for missions, rewards, the coin purchase panel, the free-coins pop-up
 * and the gift box, all as button handlers on the shared UIHandler. Most handlers rewrite a group
 * of screen flags, flip paired forward/backward bools on the panel animators and start a short
 * audio coroutine. They then start a delayed coroutine that swaps which panels are active once the
 * animation has had time to play, between 0.3 and 0.6 seconds. The gift flow is a chain of timed
 * coroutines: GiftPanel adjusts giftIndex and the fish and feather counts, openCapRoutine opens
 * the box, GiftOutRoutine shows the gift, awards it and saves it to PlayerPrefs, OffRoutine shows
 * the matching text, and TaptoContinue tears the scene down. DeActivateRagDoll freezes a
 * character's ragdoll physics and re-enables its Animation component.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class UIHandler : MonoBehaviour
{

	/// <summary>
	/// Leaves the coin purchase panel for the shop: the purchase animators go to their back state,
	/// and the panels switch 0.4 seconds later in purchase_ShopBackbtnRoutine. Only the flags
	/// listed below are rewritten; shop_flag3 to shop_flag6, shieldFlag, petFlag and giftFlag keep
	/// their current values.
	/// </summary>
	public void onClickShopBackbtn()
	{
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = true;
		rew_purch_flag = false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = true;
		free_coins_flag1 = false;
		shop_flag2 = false;
		exitflag = false;

		purchase_box_animator.SetBool("scroll_forward", false);
		purchase_box_animator.SetBool("scroll_back", true);

		purchase_btn_animator.SetBool("pur_btns_forward", false);
		purchase_btn_animator.SetBool("pur_btns_back", true);

		purchase_bars_animator.SetBool("pur_bar_forward", false);
		purchase_bars_animator.SetBool("pur_bar_back", true);

		// The bools are read straight back after being set above, so scroll_forward is false and
		// scroll_back is true here, and ShopBackAudioRoutine plays the back sound after 0.1
		// seconds.
		if (purchase_box_animator.GetBool("scroll_forward") == false && purchase_box_animator.GetBool("scroll_back") == true)
		{
			StartCoroutine(ShopBackAudioRoutine());
		}
		else if (purchase_box_animator.GetBool("scroll_forward") == true && purchase_box_animator.GetBool("scroll_back") == false)
		{
			screens_audio.Play();
		}
		SelectedPlayer();
		StartCoroutine(purchase_ShopBackbtnRoutine());

	}
	/// <summary>
	/// Waits 0.4 seconds so the purchase panel's back animation can run before the panel is hidden,
	/// then shows ShopPanel and hides the main menu, character selection and the four back buttons.
	/// </summary>
	private IEnumerator purchase_ShopBackbtnRoutine()
	{

		yield return new WaitForSeconds(0.4f);


		purchase_coins.SetActive(false);

		ShopPanel.SetActive(true);
		tap_to_play_panel.SetActive(false);
		MainMenu.SetActive(false);
		CharacterSelectionMenu.SetActive(false);
		missionback_btn.SetActive(false);
		characterBackbtn.SetActive(false);
		shopback_btn.SetActive(false);
		rewardback_btn.SetActive(false);

	}

	/// <summary>
	/// Returns from the reward panel to the main menu, restoring full music volume, playing the
	/// reward animators backward and switching panels after 0.6 seconds. exitflag is set true while
	/// mission_flag is cleared.
	/// </summary>
	public void onClickRewardhomebtn()
	{
		main_menu_sound.volume = 1.0f;

		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		characterflag = false;
		mission_flag = false;
		exitflag = true;

		SelectedPlayer();

		reward_box_animator.SetBool("R_box_forward", false);
		reward_box_animator.SetBool("R_box_backward", true);

		reward_btn_animator.SetBool("R_btn_forward", false);
		reward_btn_animator.SetBool("R_btn_backward", true);

		reward_bars_animator.SetBool("R_bar_forward", false);
		reward_bars_animator.SetBool("R_bar_backward", true);

		// R_box_forward was just set false and R_box_backward true, so this branch starts
		// ScreenBack.
		if (reward_box_animator.GetBool("R_box_forward") == false && reward_box_animator.GetBool("R_box_backward") == true)
		{
			StartCoroutine(ScreenBack());
		}
		else if (reward_box_animator.GetBool("R_box_forward") == true && reward_box_animator.GetBool("R_box_forward") == false)
		{
			screens_audio.Play();
		}
		StartCoroutine(onClickRewardhomebtnRoutine());



		SelectedPlayer();
		// Jumps the character's CharacterSelection state on layer 0 to normalized time 1, its end,
		// after setting the Speed float to -1 and the animator's playback rate to 2. target must
		// carry an Animator, or GetComponent returns null and the next line throws.
		Animator anim = target.GetComponent<Animator>();
		anim.SetFloat("Speed", -1f);
		anim.speed = 2;
		anim.Play("CharacterSelection", 0, 1f);
	}
	/// <summary>
	/// The 0.6 second wait lets the reward back animation finish before reward_panel is hidden and
	/// the main menu, tap-to-play panel and character come back; Rubber starts at that same moment.
	/// </summary>
	private IEnumerator onClickRewardhomebtnRoutine()
	{

		yield return new WaitForSeconds(0.6f);

		reward_panel.SetActive(false);
		MainMenu.SetActive(true);
		tap_to_play_panel.SetActive(true);
		StartCoroutine(Rubber());

		mission_panel.SetActive(false);
		Character_Game_Object.SetActive(true);

	}

	/// <summary>
	/// Switches from rewards to missions at once, with no animator changes and no delay, unlike
	/// onClickMissionbtn.
	/// </summary>
	public void onClickRewardMissionBtn()
	{

		screens_audio.Play();

		mission_panel.SetActive(true);
		reward_panel.SetActive(false);
		MainMenu.SetActive(false);
		tap_to_play_panel.SetActive(false);
		Character_Game_Object.SetActive(false);
		SelectedPlayer();

	}


	/// <summary>
	/// Opens the mission panel: refreshes missions through DailyMission and DailyTaskHandler, plays
	/// the mission animators forward and the reward animators backward, and shows the panel after
	/// 0.5 seconds.
	/// </summary>
	public void onClickMissionbtn()
	{
		// Stops the button from taking further clicks; nothing in this handler makes it
		// interactable again.
		missionbtn.interactable = false;
		DailyMission();
		DailyTaskHandler();

		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		characterflag = false;
		mission_flag = true;
		exitflag = true;

		SelectedPlayer();

		// The parameter is spelled mis_box_forwarrd in every call here; Animator bool names must
		// match the controller exactly, so changing the spelling in one call would make it act on
		// a parameter the controller lacks.
		mission_box_animator.SetBool("mis_box_forwarrd", true);
		mission_box_animator.SetBool("mis_box_backward", false);

		mission_btn_animator.SetBool("mission_btn_forward", true);
		mission_btn_animator.SetBool("mission_btn_backward", false);

		mission_bars_animator.SetBool("bar_forward", true);
		mission_bars_animator.SetBool("bar_backward", false);

		reward_box_animator.SetBool("R_box_forward", false);
		reward_box_animator.SetBool("R_box_backward", true);

		reward_btn_animator.SetBool("R_btn_forward", false);
		reward_btn_animator.SetBool("R_btn_backward", true);

		reward_bars_animator.SetBool("R_bar_forward", false);
		reward_bars_animator.SetBool("R_bar_backward", true);

		StartCoroutine(MissionBackAudioRoutine());

		// mis_box_forwarrd was just set true and mis_box_backward false, so this branch starts
		// ScreenBack.
		if (mission_box_animator.GetBool("mis_box_forwarrd") == true && mission_box_animator.GetBool("mis_box_backward") == false)
		{
			StartCoroutine(ScreenBack());
		}
		else if (mission_box_animator.GetBool("mis_box_forwarrd") == false && mission_box_animator.GetBool("mis_box_forwarrd") == true)
		{
			screens_audio.Play();
		}
		StartCoroutine(onClickMissionbtnRoutine());

	}
	/// <summary>
	/// After 0.5 seconds, shows mission_panel and hides the reward panel, main menu, tap-to-play
	/// panel and character object.
	/// </summary>
	private IEnumerator onClickMissionbtnRoutine()
	{

		yield return new WaitForSeconds(0.5f);

		mission_panel.SetActive(true);
		reward_panel.SetActive(false);
		MainMenu.SetActive(false);
		tap_to_play_panel.SetActive(false);
		Character_Game_Object.SetActive(false);

	}


	/// <summary>
	/// Goes from missions to rewards: rewardbtn is made non-interactable, the mission animators run
	/// backward, and 0.4 seconds later the reward panel replaces the mission panel. No screen flags
	/// are changed here.
	/// </summary>
	public void onClickMissionRewardBtn()
	{

		rewardbtn.interactable = false;

		mission_box_animator.SetBool("mis_box_forwarrd", false);
		mission_box_animator.SetBool("mis_box_backward", true);

		mission_btn_animator.SetBool("mission_btn_forward", false);
		mission_btn_animator.SetBool("mission_btn_backward", true);

		mission_bars_animator.SetBool("bar_forward", false);
		mission_bars_animator.SetBool("bar_backward", true);

		// With the bools set just above, this branch runs and MissionBackAudioRoutine plays the
		// back sound after 0.1 seconds.
		if (mission_box_animator.GetBool("mis_box_forwarrd") == false && mission_box_animator.GetBool("mis_box_backward") == true)
		{
			StartCoroutine(MissionBackAudioRoutine());
		}
		else if (mission_box_animator.GetBool("mis_box_forwarrd") == true && mission_box_animator.GetBool("mis_box_forwarrd") == false)
		{
			screens_audio.Play();
		}

		StartCoroutine(onClickMissionRewardBtnRoutine());

		SelectedPlayer();



	}

	private IEnumerator onClickMissionRewardBtnRoutine()
	{

		yield return new WaitForSeconds(0.4f);

		reward_panel.SetActive(true);
		mission_panel.SetActive(false);



	}


	/// <summary>
	/// Returns from missions to the main menu. Unlike onClickRewardhomebtn, the character's
	/// CharacterSelection playback is started inside the delayed routine, 0.4 seconds later, not
	/// immediately.
	/// </summary>
	public void onClickmissioHomeBtn()
	{
		main_menu_sound.volume = 1.0f;

		SelectedPlayer();
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		characterflag = false;
		mission_flag = false;
		exitflag = true;

		mission_box_animator.SetBool("mis_box_forwarrd", false);
		mission_box_animator.SetBool("mis_box_backward", true);

		mission_btn_animator.SetBool("mission_btn_forward", false);
		mission_btn_animator.SetBool("mission_btn_backward", true);

		mission_bars_animator.SetBool("bar_forward", false);
		mission_bars_animator.SetBool("bar_backward", true);

		if (mission_box_animator.GetBool("mis_box_forwarrd") == false && mission_box_animator.GetBool("mis_box_backward") == true)
		{
			StartCoroutine(MissionBackAudioRoutine());
		}
		else if (mission_box_animator.GetBool("mis_box_forwarrd") == true && mission_box_animator.GetBool("mis_box_forwarrd") == false)
		{
			screens_audio.Play();
		}

		StartCoroutine(onClickmissioHomeBtnRoutine());

	}
	/// <summary>
	/// The 0.4 second wait covers the mission back animation. After it, the main menu, tap-to-play
	/// panel and character are restored and Rubber starts. The character's Animator is then jumped
	/// to the end of CharacterSelection with Speed -1 and double rate.
	/// </summary>
	private IEnumerator onClickmissioHomeBtnRoutine()
	{

		yield return new WaitForSeconds(0.4f);

		reward_panel.SetActive(false);
		MainMenu.SetActive(true);
		tap_to_play_panel.SetActive(true);
		StartCoroutine(Rubber());
		mission_panel.SetActive(false);
		Character_Game_Object.SetActive(true);

		Animator anim = target.GetComponent<Animator>();
		anim.SetFloat("Speed", -1f);
		anim.speed = 2;
		anim.Play("CharacterSelection", 0, 1f);
	}


	/// <summary>
	/// Opens the coin purchase panel from missions: mis_pur_flag becomes true and rew_purch_flag
	/// false. The mission animators run backward while the purchase animators run forward, and the
	/// purchase panel appears 0.4 seconds later.
	/// </summary>
	public void onClickMissionPlusbtn()
	{
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		characterflag = false;
		mission_flag = false;
		rew_purch_flag = false;
		mis_pur_flag = true;
		exitflag = true;

		SelectedPlayer();

		mission_box_animator.SetBool("mis_box_forwarrd", false);
		mission_box_animator.SetBool("mis_box_backward", true);

		mission_btn_animator.SetBool("mission_btn_forward", false);
		mission_btn_animator.SetBool("mission_btn_backward", true);

		mission_bars_animator.SetBool("bar_forward", false);
		mission_bars_animator.SetBool("bar_backward", true);

		purchase_box_animator.SetBool("scroll_forward", true);
		purchase_box_animator.SetBool("scroll_back", false);

		purchase_btn_animator.SetBool("pur_btns_forward", true);
		purchase_btn_animator.SetBool("pur_btns_back", false);

		purchase_bars_animator.SetBool("pur_bar_forward", true);
		purchase_bars_animator.SetBool("pur_bar_back", false);

		if (mission_box_animator.GetBool("mis_box_forwarrd") == false && mission_box_animator.GetBool("mis_box_backward") == true)
		{
			StartCoroutine(ScreenBack());
		}
		else if (mission_box_animator.GetBool("mis_box_forwarrd") == true && mission_box_animator.GetBool("mis_box_forwarrd") == false)
		{
			screens_audio.Play();
		}
		StartCoroutine(onClickMissionPlusbtnRoutine());


	}
	/// <summary>
	/// Shows purchase_coins with missionback_btn as its only visible back button, hiding the
	/// mission, reward and main menu panels.
	/// </summary>
	private IEnumerator onClickMissionPlusbtnRoutine()
	{

		yield return new WaitForSeconds(0.4f);

		purchase_coins.SetActive(true);

		mission_panel.SetActive(false);
		reward_panel.SetActive(false);
		MainMenu.SetActive(false);
		tap_to_play_panel.SetActive(false);

		missionback_btn.SetActive(true);
		characterBackbtn.SetActive(false);
		shopback_btn.SetActive(false);
		rewardback_btn.SetActive(false);


	}


	/// <summary>
	/// Same sequence as onClickMissionPlusbtn but entered from rewards, so rew_purch_flag is the
	/// one set true and the reward animators are the ones reversed.
	/// </summary>
	public void onClickRewardPlusbtn()
	{
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		characterflag = false;
		mission_flag = false;
		rew_purch_flag = true;
		mis_pur_flag = false;
		exitflag = true;

		SelectedPlayer();

		reward_box_animator.SetBool("R_box_forward", false);
		reward_box_animator.SetBool("R_box_backward", true);

		reward_btn_animator.SetBool("R_btn_forward", false);
		reward_btn_animator.SetBool("R_btn_backward", true);

		reward_bars_animator.SetBool("R_bar_forward", false);
		reward_bars_animator.SetBool("R_bar_backward", true);

		purchase_box_animator.SetBool("scroll_forward", true);
		purchase_box_animator.SetBool("scroll_back", false);
		purchase_btn_animator.SetBool("pur_btns_forward", true);
		purchase_btn_animator.SetBool("pur_btns_back", false);

		purchase_bars_animator.SetBool("pur_bar_forward", true);
		purchase_bars_animator.SetBool("pur_bar_back", false);

		if (reward_box_animator.GetBool("R_box_forward") == false && reward_box_animator.GetBool("R_box_backward") == true)
		{
			StartCoroutine(ScreenBack());
		}
		else if (reward_box_animator.GetBool("R_box_forward") == true && reward_box_animator.GetBool("R_box_backward") == false)
		{
			screens_audio.Play();
		}
		StartCoroutine(RewardPlusbtnRoutine());

	}
	/// <summary>
	/// Shows purchase_coins after 0.4 seconds. The back button enabled is missionback_btn, the same
	/// one onClickMissionPlusbtn's routine shows, while rewardback_btn stays hidden.
	/// </summary>
	private IEnumerator RewardPlusbtnRoutine()
	{

		yield return new WaitForSeconds(0.4f);

		purchase_coins.SetActive(true);

		mission_panel.SetActive(false);
		reward_panel.SetActive(false);
		MainMenu.SetActive(false);
		tap_to_play_panel.SetActive(false);

		missionback_btn.SetActive(true);
		characterBackbtn.SetActive(false);
		shopback_btn.SetActive(false);
		rewardback_btn.SetActive(false);
	}
	/// <summary>
	/// Closes the purchase panel back to rewards without touching any screen flags; rewardbtn is
	/// made non-interactable and the reward panel returns 0.4 seconds later.
	/// </summary>
	public void onClickRewardBack()
	{
		rewardbtn.interactable = false;

		purchase_box_animator.SetBool("scroll_forward", false);
		purchase_box_animator.SetBool("scroll_back", true);

		purchase_btn_animator.SetBool("pur_btns_forward", false);
		purchase_btn_animator.SetBool("pur_btns_back", true);

		purchase_bars_animator.SetBool("pur_bar_forward", false);
		purchase_bars_animator.SetBool("pur_bar_back", true);

		if (purchase_box_animator.GetBool("scroll_forward") == false && purchase_box_animator.GetBool("scroll_back") == true)
		{
			StartCoroutine(ScreenBack());
		}
		else if (purchase_box_animator.GetBool("scroll_forward") == true && purchase_box_animator.GetBool("scroll_back") == false)
		{
			screens_audio.Play();
		}
		SelectedPlayer();
		StartCoroutine(purchase_RewardBackRoutine());



	}
	/// <summary>
	/// Hides purchase_coins and shows reward_panel; missionback_btn is left visible and the other
	/// back buttons hidden.
	/// </summary>
	private IEnumerator purchase_RewardBackRoutine()
	{

		yield return new WaitForSeconds(0.4f);


		purchase_coins.SetActive(false);

		mission_panel.SetActive(false);
		reward_panel.SetActive(true);
		MainMenu.SetActive(false);
		tap_to_play_panel.SetActive(false);

		missionback_btn.SetActive(true);
		characterBackbtn.SetActive(false);
		shopback_btn.SetActive(false);
		rewardback_btn.SetActive(false);

	}
	/// <summary>
	/// Closes the purchase panel back to missions, setting mission_flag true, clearing both
	/// purchase-entry flags and making missionbtn non-interactable.
	/// </summary>
	public void onClickMissionBack()
	{
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		characterflag = false;
		mission_flag = true;
		rew_purch_flag = false;
		mis_pur_flag = false;
		exitflag = true;

		missionbtn.interactable = false;

		purchase_box_animator.SetBool("scroll_forward", false);
		purchase_box_animator.SetBool("scroll_back", true);

		purchase_btn_animator.SetBool("pur_btns_forward", false);
		purchase_btn_animator.SetBool("pur_btns_back", true);

		purchase_bars_animator.SetBool("pur_bar_forward", false);
		purchase_bars_animator.SetBool("pur_bar_back", true);

		if (purchase_box_animator.GetBool("scroll_forward") == false && purchase_box_animator.GetBool("scroll_back") == true)
		{
			StartCoroutine(MissionBackAudioRoutine());
		}
		else if (purchase_box_animator.GetBool("scroll_forward") == true && purchase_box_animator.GetBool("scroll_back") == false)
		{

		}



		StartCoroutine(purchase_MissionBackRoutine());
	}
	/// <summary>
	/// After 0.4 seconds, hides purchase_coins and missionback_btn and shows mission_panel;
	/// rewardback_btn is not touched here.
	/// </summary>
	private IEnumerator purchase_MissionBackRoutine()
	{

		yield return new WaitForSeconds(0.4f);


		purchase_coins.SetActive(false);

		mission_panel.SetActive(true);
		reward_panel.SetActive(false);
		MainMenu.SetActive(false);
		tap_to_play_panel.SetActive(false);

		missionback_btn.SetActive(false);
		characterBackbtn.SetActive(false);
		shopback_btn.SetActive(false);

	}


	/// <summary>
	/// Closes the free-coins pop-up opened from the shop, leaving shopflag and mission_flag true
	/// and purchase_flag false. The pop-up animator runs coin_back, and the shop panel comes back
	/// 0.3 seconds later.
	/// </summary>
	public void shop_free_coin_cross_btn()
	{
		characterflag = false;
		shopflag = true;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = true;
		rew_purch_flag = false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = false;
		free_coins_flag1 = false;
		shop_flag2 = false;
		shop_flag3 = false;
		exitflag = false;



		free_coins_animator.SetBool("coin_forward", false);
		free_coins_animator.SetBool("coin_back", true);

		// coin_back was just set true, so this branch starts ScreenBack.
		if (free_coins_animator.GetBool("coin_forward") == false && free_coins_animator.GetBool("coin_back") == true)
		{
			StartCoroutine(ScreenBack());
		}
		else if (free_coins_animator.GetBool("coin_forward") == true && free_coins_animator.GetBool("coin_back") == false)
		{

		}
		StartCoroutine(shop_free_coin_cross_btnRoutine());

		SelectedPlayer();

	}
	/// <summary>
	/// Uses a 0.3 second wait, shorter than the other close routines, before hiding the pop-up and
	/// showing ShopPanel.
	/// </summary>
	private IEnumerator shop_free_coin_cross_btnRoutine()
	{

		yield return new WaitForSeconds(0.3f);

		free_coins_pop_up.SetActive(false);

		ShopPanel.SetActive(true);
	}
	/// <summary>
	/// Plays screens_audio after a 0.4 second delay, the same delay most panel-switch routines use.
	/// </summary>
	private IEnumerator Screen_audioRoutine()
	{

		yield return new WaitForSeconds(0.4f);

		screens_audio.Play();

	}

	/// <summary>
	/// Closes the free-coins pop-up when it sits over the purchase panel: of the flags listed, only
	/// purchase_flag is set true. After 0.4 seconds purchase_coins is shown again with the mission
	/// and reward panels hidden.
	/// </summary>
	public void purchase_coin_cross_btn()
	{
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = false;
		rew_purch_flag = false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = true;
		exitflag = false;

		SelectedPlayer();

		free_coins_animator.SetBool("coin_forward", false);
		free_coins_animator.SetBool("coin_back", true);

		if (free_coins_animator.GetBool("coin_forward") == false && free_coins_animator.GetBool("coin_back") == true)
		{
			StartCoroutine(ScreenBack());
		}
		else if (free_coins_animator.GetBool("coin_forward") == true && free_coins_animator.GetBool("coin_back") == false)
		{

		}
		StartCoroutine(purchase_coin_cross_btnRoutine());
	}
	private IEnumerator purchase_coin_cross_btnRoutine()
	{

		yield return new WaitForSeconds(0.4f);


		free_coins_pop_up.SetActive(false);

		purchase_coins.SetActive(true);
		mission_panel.SetActive(false);
		reward_panel.SetActive(false);

	}
	public void free_coin_character_btn()
	{

	}
	public void free_coin_shop_btn()
	{

	}
	/// <summary>
	/// Starts the gift-box sequence. Every screen flag is cleared and giftFlag set true; giftflag
	/// and giftFlag are separate fields that differ only in case. The music drops to 0.4, the
	/// rotation animator switches to Off, and the rotation sound plays after 0.1 seconds.
	/// </summary>
	public void GiftPanel()
	{
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = false;
		rew_purch_flag = false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = false;
		free_coins_flag1 = false;
		shop_flag2 = false;
		shop_flag3 = false;
		shop_flag4 = false;
		shop_flag5 = false;
		shop_flag6 = false;
		shieldFlag = false;
		petFlag = false;
		exitflag = false;
		giftFlag = true;

		GiftRotateAnimater.SetBool("On", false);
		GiftRotateAnimater.SetBool("Off", true);
		giftspanel.SetActive(false);
		main_menu_sound.volume = 0.4f;

		StartCoroutine(GiftAudioRoutine());


		// Redirects a gift that would pass a cap before the box opens. Example: fishes is 23 and
		// giftIndex is 2, so giftIndex becomes 4 and fishes is clamped to 21; with fishes at 20
		// the index stays 2.
		if (fishes > 20 && giftIndex == 2)
		{
			giftIndex = 4;
			fishes = 21;
		}
		else if (fishes <= 20 && giftIndex == 2)
		{
			giftIndex = 2;
		}

		// Same rule for feathers with a cap of 40: feathers at 45 with giftIndex 1 turns the gift
		// into index 0 and sets feathers to 41.
		if (feathers > 40 && giftIndex == 1)
		{
			giftIndex = 0;
			feathers = 41;
		}
		else if (feathers <= 40 && giftIndex == 1)
		{
			giftIndex = 1;
		}


		// Timeline from this call: the box opens at 1.7 seconds, particles appear at 2.0, the gift
		// appears and is awarded at 3.7, the cap sound plays at 3.9, and the result text shows at
		// 5.7.
		StartCoroutine(openCapRoutine());
		SelectedPlayer();
	}

	/// <summary>
	/// Waits 1.7 seconds, opens the gift box animator, then starts the particle and gift-reveal
	/// timers together so both count from this moment.
	/// </summary>
	private IEnumerator openCapRoutine()
	{

		yield return new WaitForSeconds(1.7f);

		GIFTBOX_animator.SetBool("On", true);

		StartCoroutine(ParticleRoutine());


		StartCoroutine(GiftOutRoutine());

	}

	/// <summary>
	/// Turns the particle object on 0.3 seconds after the box opens; TaptoContinue turns it off
	/// again.
	/// </summary>
	private IEnumerator ParticleRoutine()
	{

		yield return new WaitForSeconds(0.3f);

		particle.SetActive(true);

	}


	/// <summary>
	/// giftIndex must be between 0 and Gifts.Length - 1, because it indexes Gifts with no bounds
	/// check. Values 0 to 4 stand for coins, feathers, fish, gems and shield.
	/// </summary>
	private IEnumerator GiftOutRoutine()
	{

		yield return new WaitForSeconds(2f);
		// Shows the gift object two seconds after the box opens, then applies the award for
		// giftIndex; each branch that changes a count saves it to PlayerPrefs at once.
		Gifts[giftIndex].SetActive(true);

		if (giftIndex == 0)
		{

			// The coins gift adds 500 to player_score and stores the total under the player_score
			// key.
			player_score = player_score + 500;

			PlayerPrefs.SetInt("player_score", player_score);

		}
		else if (giftIndex == 1)
		{

			feathers = feathers + 1;
			PlayerPrefs.SetInt("feathers_count", feathers);
			// Shows how many feathers remain up to 40: feathers going from 30 to 31 displays 9.
			int count = 40 - feathers;
			feather_count_txt.text = count.ToString();

		}
		else if (giftIndex == 2 && fishes <= 20)
		{


			// The fish gift counts toward 20. Example: fishes 12 becomes 13 and the text shows 7.
			// Fishes 20 becomes 21, so the text and save are skipped and the fish gift object is
			// hidden again.
			fishes = fishes + 1;

			int count = 20 - fishes;
			if (fishes <= 20)
			{
				Fish_count_txt.text = count.ToString();
				PlayerPrefs.SetInt("fish_count", fishes);
			}
			else
			{
				Gifts[2].SetActive(false);

			}


		}
		else if (giftIndex == 3)
		{
			Gems_Score = Gems_Score + 1;

			PlayerPrefs.SetInt("gem_count", Gems_Score);


		}
		else if (giftIndex == 4)
		{
			// The shield gift increments owned and saves it under the shield_price key.
			owned = owned + 1;
			PlayerPrefs.SetInt("shield_price", owned);
		}


		// The cap sound plays 0.2 seconds from here, and OffRoutine switches to the result screen
		// 2 seconds from here.
		StartCoroutine(CapAudioRoutine());
		StartCoroutine(OffRoutine());

	}

	/// <summary>
	/// After 2 more seconds, hides the gift box, shows the tap-to-continue panel and enables only
	/// the text items for the current giftIndex, disabling the rest. A giftIndex outside 0 to 4
	/// leaves every text as it was.
	/// </summary>
	private IEnumerator OffRoutine()
	{

		yield return new WaitForSeconds(2f);

		GiftBoxx.SetActive(false);
		tapToContinue_panel.SetActive(true);

		if (giftIndex == 0)
		{
			Coins_Gift_txt.enabled = true;
			feather_count_txt.enabled = false;
			feather_gift_txt_1.enabled = false;
			feather_gift_txt_2.enabled = false;
			Fish_gift_txt_1.enabled = false;
			Fish_gift_txt_2.enabled = false;
			Fish_count_txt.enabled = false;
			Gem_gift_txt.enabled = false;
			Shield_gift_txt.enabled = false;
			// The shown coin total adds 500 to StaticClass.coinsCollected for display only;
			// coinsCollected itself is not changed, since the award went to player_score.
			coinsText.text = (StaticClass.coinsCollected + 500).ToString();
		}
		else if (giftIndex == 1)
		{
			feather_count_txt.enabled = true;
			feather_gift_txt_1.enabled = true;
			feather_gift_txt_2.enabled = true;
			Coins_Gift_txt.enabled = false;
			Fish_gift_txt_1.enabled = false;
			Fish_gift_txt_2.enabled = false;
			Fish_count_txt.enabled = false;
			Gem_gift_txt.enabled = false;
			Shield_gift_txt.enabled = false;
		}
		else if (giftIndex == 2)
		{
			Coins_Gift_txt.enabled = false;
			feather_count_txt.enabled = false;
			feather_gift_txt_1.enabled = false;
			feather_gift_txt_2.enabled = false;
			Fish_gift_txt_1.enabled = true;
			Fish_gift_txt_2.enabled = true;
			Fish_count_txt.enabled = true;
			Gem_gift_txt.enabled = false;
			Shield_gift_txt.enabled = false;
		}
		else if (giftIndex == 3)
		{
			Coins_Gift_txt.enabled = false;
			feather_count_txt.enabled = false;
			feather_gift_txt_1.enabled = false;
			feather_gift_txt_2.enabled = false;
			Fish_gift_txt_1.enabled = false;
			Fish_gift_txt_2.enabled = false;
			Fish_count_txt.enabled = false;
			Gem_gift_txt.enabled = true;
			Shield_gift_txt.enabled = false;
		}
		else if (giftIndex == 4)
		{
			Coins_Gift_txt.enabled = false;
			feather_count_txt.enabled = false;
			feather_gift_txt_1.enabled = false;
			feather_gift_txt_2.enabled = false;
			Fish_gift_txt_1.enabled = false;
			Fish_gift_txt_2.enabled = false;
			Fish_count_txt.enabled = false;
			Gem_gift_txt.enabled = false;
			Shield_gift_txt.enabled = true;

		}


	}


	/// <summary>
	/// Switches the rotation animator to Off after one second.
	/// </summary>
	private IEnumerator GiftPopUpRoutine()
	{

		yield return new WaitForSeconds(1f);
		GiftRotateAnimater.SetBool("On", false);
		GiftRotateAnimater.SetBool("Off", true);

	}


	/// <summary>
	/// Ends the gift scene when the player taps. All screen flags and giftFlag are cleared first,
	/// then one of three teardowns runs: a pet-unlock path back to character selection, a normal
	/// path back to the shop, or a game-over path that hides only the gift scene objects.
	/// </summary>
	public void TaptoContinue()
	{

		giftFlag = false;
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = false;
		rew_purch_flag = false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = false;
		free_coins_flag1 = false;
		shop_flag2 = false;
		shop_flag3 = false;
		shop_flag4 = false;
		shop_flag5 = false;
		shop_flag6 = false;
		shieldFlag = false;
		petFlag = false;
		exitflag = false;
		// petflag2 true routes back to character selection and calls CrossPetUnlock.
		if (petflag2 == true)
		{
			giftspanel.SetActive(false);
			tapToContinue_panel.SetActive(false);
			FirstCanvas.SetActive(true);
			MainCamera.SetActive(true);
			Camera2.SetActive(false);
			SecondCanvas.SetActive(false);
			particle.SetActive(false);
			ShopPanel.SetActive(false);
			CharacterSelectionMenu.SetActive(true);
			CrossPetUnlock();
			GiftBoxx.SetActive(false);
			// Gifts[giftIndex] is hidden here and again by the loop, which hides every entry in
			// Gifts.
			Gifts[giftIndex].SetActive(false);

			for (int i = 0; i < Gifts.Length; i++)
			{
				Gifts[i].SetActive(false);
			}

			GiftRotateAnimater.SetBool("On", true);
			GiftRotateAnimater.SetBool("Off", false);
			giftspanel.SetActive(false);
			GiftRotateAnimater.SetBool("On", true);
			GiftRotateAnimater.SetBool("Off", false);
			particle.SetActive(false);

		}
		else if (petflag2 == false)
		{
			// Outside a game over, returns to the shop panel with the main camera and first canvas
			// restored.
			if (StaticClass.gameOver == false)
			{
				giftspanel.SetActive(false);
				tapToContinue_panel.SetActive(false);
				FirstCanvas.SetActive(true);
				MainCamera.SetActive(true);
				Camera2.SetActive(false);
				SecondCanvas.SetActive(false);
				particle.SetActive(false);
				ShopPanel.SetActive(true);
				GiftBoxx.SetActive(false);
				Gifts[giftIndex].SetActive(false);
				for (int i = 0; i < Gifts.Length; i++)
				{
					Gifts[i].SetActive(false);
				}

				GiftRotateAnimater.SetBool("On", true);
				GiftRotateAnimater.SetBool("Off", false);
				giftspanel.SetActive(false);
				GiftRotateAnimater.SetBool("On", true);
				GiftRotateAnimater.SetBool("Off", false);
				particle.SetActive(false);
			}
			else if (StaticClass.gameOver == true)
			{
				// After a game over, FirstCanvas, MainCamera and ShopPanel are left as they are;
				// only Camera2, SecondCanvas and the gift scene objects are hidden.
				giftspanel.SetActive(false);
				tapToContinue_panel.SetActive(false);
				Camera2.SetActive(false);
				SecondCanvas.SetActive(false);
				particle.SetActive(false);
				GiftBoxx.SetActive(false);
				Gifts[giftIndex].SetActive(false);
				for (int i = 0; i < Gifts.Length; i++)
				{
					Gifts[i].SetActive(false);
				}

				GiftRotateAnimater.SetBool("On", true);
				GiftRotateAnimater.SetBool("Off", false);
				giftspanel.SetActive(false);
				GiftRotateAnimater.SetBool("Off", false);
				particle.SetActive(false);
			}
		}

		// Music returns to full volume on every path.
		main_menu_sound.volume = 1.0f;
		// Each tap uses up one collected gift box: with GiftBoxCollected at 2 this shows the
		// game-over panel and leaves 1. The game-over character at index number goes back to the
		// saved position and takes the rotation of GameOverCapsuleRotation, so number must index
		// GameOverCharacter.
		if (StaticClass.GiftBoxCollected > 0)
		{
			StaticClass.GiftBoxCollected--;
			GameOverPanel.SetActive(true);
			GameOverCharacter[number].transform.position = StaticClass.PositionOfGameOverCharacter;
			GameOverCharacter[number].transform.localEulerAngles = GameOverCapsuleRotation.transform.localEulerAngles;
		}
	}





	/// <summary>
	/// After 5 seconds, restores the first canvas, main camera and shop panel and hides the gift
	/// scene, like TaptoContinue's shop path but without touching tapToContinue_panel or hiding
	/// every gift.
	/// </summary>
	private IEnumerator GiftBoxRoutine()
	{

		yield return new WaitForSeconds(5f);
		FirstCanvas.SetActive(true);
		MainCamera.SetActive(true);
		Camera2.SetActive(false);
		SecondCanvas.SetActive(false);
		particle.SetActive(false);
		ShopPanel.SetActive(true);
		GiftBoxx.SetActive(false);
		Gifts[giftIndex].SetActive(false);
		giftspanel.SetActive(false);
		GiftRotateAnimater.SetBool("On", true);
		GiftRotateAnimater.SetBool("Off", false);

	}


	private IEnumerator GiftAudioRoutine()
	{
		yield return new WaitForSeconds(0.1f);
		GiftRotationAudio.Play();
	}

	/// <summary>
	/// Plays the cap-open sound 0.2 seconds after the gift appears.
	/// </summary>
	private IEnumerator CapAudioRoutine()
	{
		yield return new WaitForSeconds(0.2f);
		CapOpenAudio.Play();
	}


	/// <summary>
	/// MissionBackAudioRoutine, ShopBackAudioRoutine and PurchaseBackAudioRoutine each play
	/// backs_audio after 0.1 seconds.
	/// </summary>
	private IEnumerator MissionBackAudioRoutine()
	{

		yield return new WaitForSeconds(0.1f);
		backs_audio.Play();

	}
	private IEnumerator ShopBackAudioRoutine()
	{

		yield return new WaitForSeconds(0.1f);
		backs_audio.Play();
	}
	private IEnumerator PurchaseBackAudioRoutine()
	{

		yield return new WaitForSeconds(0.1f);
		backs_audio.Play();
	}
	/// <summary>
	/// Opens the shield screen over the menu, lowering the music to half volume and hiding the
	/// tap-to-play panel. CrossShieldScreen reverses each of these steps except shieldFlag, which
	/// stays true.
	/// </summary>
	public void ShieldClick()
	{
		shieldFlag = true;
		main_menu_sound.volume = 0.5f;
		tap_to_play_panel.SetActive(false);
		Shield_Screen.SetActive(true);
	}
	public void CrossShieldScreen()
	{

		// Closing the screen sets the music back to full volume.
		main_menu_sound.volume = 1f;
		tap_to_play_panel.SetActive(true);
		Shield_Screen.SetActive(false);

	}

	/// <summary>
	/// Puts a character's ragdoll to rest so animation drives it: each Rigidbody becomes kinematic
	/// without gravity, each Collider is disabled, and each CharacterJoint switches to projection
	/// without preprocessing. GetComponentsInChildren includes components on selectedCharacter
	/// itself, so any collider on the root is disabled too. The Animation component must sit on
	/// selectedCharacter itself, or the last line throws.
	/// </summary>
	void DeActivateRagDoll(GameObject selectedCharacter)
	{
		Rigidbody[] ragDollBoneRigidbodies = selectedCharacter.GetComponentsInChildren<Rigidbody>();
		Collider[] ragDollBoneColliders = selectedCharacter.GetComponentsInChildren<Collider>();
		CharacterJoint[] ragDollBoneColliders1 = selectedCharacter.GetComponentsInChildren<CharacterJoint>();
		foreach (CharacterJoint ragDoll in ragDollBoneColliders1)
		{
			ragDoll.enablePreprocessing = false;
			ragDoll.enableProjection = true;
		}
		foreach (Rigidbody ragdollBone in ragDollBoneRigidbodies)    //using for each for disabling the settings of rigidbodies on ragdoll of selected character
		{
			// Kinematic bodies ignore forces and collisions, so the bones move only with their
			// transforms.
			ragdollBone.isKinematic = true;
			ragdollBone.useGravity = false;

		}


		foreach (Collider ragDollColliders in ragDollBoneColliders)     //using for each for disabling the settings of colliders on ragdoll of selected character
		{
			ragDollColliders.enabled = false;
		}

		selectedCharacter.GetComponent<Animation>().enabled = true;


	}

}
