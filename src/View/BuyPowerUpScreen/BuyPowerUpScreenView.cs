/*
 * Fills the buy-power-up screen from the presentation. It sets the title, description, amount and
 * cost labels and shows one of three sprites. It refreshes on Start, on each enable once injected,
 * and whenever the presentation fires powerUpValueChanged. Clicks on buy go to
 * presentation.BuyButton, and back or close go to BackButton.
 */
using IoC;
using UnityEngine;

namespace View.BuyPowerUpScreen {
	public class BuyPowerUpScreenView : AbstractView {

		public GameObject buyButton;
		public GameObject backButton;
		public GameObject closeButton;
		public GameObject costText;
		public GameObject titleText;
		public GameObject descriptionText;
		public GameObject amountText;
		public GameObject bonusSprite;
		public GameObject areaSkipSprite;
		public GameObject cutlassSprite;
		
		private UILabel costLabel;
		private UILabel titleLabel;
		private UILabel descriptionLabel;
		private UILabel amountLabel;
		
		public BuyPowerUpScreenView() {}

		[Inject]
		public BuyPowerUpScreenPresentation presentation { private get; set; }

		public override void Start() { 
			base.Start();
			// The refresh handler is registered before the first SetUp, so later power-up
			// increases redraw the labels.
			presentation.RegisterPropertyUpdate(presentation.powerUpValueChanged, SetUp);
			SetUp();
		}

		public override void OnEnable() {
			base.OnEnable();
			// OnEnable can run before injection has set presentation, so the refresh waits until
			// it exists.
			if(presentation != null) { SetUp();	}
		}

		private void SetUp() {
			SetUpLabels();
			SetUpAmount();
			SetUpImage();
		}

		private void SetUpLabels() {
			// Each label is looked up again on every refresh rather than cached once.
			titleLabel = titleText.GetComponent<UILabel>();
			titleLabel.text = presentation.GetTitle();

			descriptionLabel = descriptionText.GetComponent<UILabel>();
			descriptionLabel.text = presentation.GetDescription();

			amountLabel = amountText.GetComponent<UILabel>();
			amountLabel.text = presentation.GetAmountValue().ToString();
			
			costLabel = costText.GetComponent<UILabel>();
			costLabel.text = presentation.GetCost().ToString();
		}

		private void SetUpAmount() {
		    int amount = presentation.GetAmountValue();
			amountLabel = amountText.GetComponent<UILabel>();
            amountLabel.text = amount.ToString();
		}

		private void SetUpImage() {
		    // All three sprites are hidden first, so only the current power-up's sprite ends up
		    // visible. A value outside the three cases shows none.
		    bonusSprite.SetActive(false);
		    areaSkipSprite.SetActive(false);
		    cutlassSprite.SetActive(false);

		    switch (presentation.powerUp) {
		        case PowerUpSingleUse.ScoreBonus:
		            bonusSprite.SetActive(true);
		            break;
		        case PowerUpSingleUse.AreaSkip: 
		            areaSkipSprite.SetActive(true);
		            break;
		        case PowerUpSingleUse.Cutlas:
		            cutlassSprite.SetActive(true);
		            break;  
		    }
		}

		protected override void OnClick(GameObject hit) { 
			if(hit == buyButton) { presentation.BuyButton(); }
			// Back and close both lead to the same BackButton action.
			if(hit == backButton || hit == closeButton) { presentation.BackButton(); }
		}
	}
}
