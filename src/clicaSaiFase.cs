/*
 * Sends the player on to the next scene when the end-of-stage button is clicked. Start schedules
 * podeClicar after 3 seconds, and clicks do nothing before then. The branches are checked in this
 * order: mission (PlayerPrefs "ehMissao"), tag battle, the coliseum in scene 114, scene 35 with
 * mainB.taVivo, and otherwise scene 2. Each branch writes any badge, streak or coliseum results to
 * PlayerPrefs before it loads the next scene.
 */
using UnityEngine;

[System.Serializable]
public class clicaSaiFase : MonoBehaviour
{
	public int scene;
	public bool clica=false;
	/// <summary>
	/// Holds a rank streak value read from PlayerPrefs while it is being increased.
	/// </summary>
	public int aux=0;
	public virtual void  Start ()
	{
		// Invoke looks up the method by its name, so podeClicar must keep that name.
		Invoke("podeClicar",3);
	}

	public virtual void  Update ()
	{
	}

	public virtual void  OnMouseDown ()
	{
		if (clica == true) {
			// A failed mission clears its flag and returns to scene 2. A completed mission awards
			// the badge tied to the current scene index and goes to scene 72.
			if (PlayerPrefs.GetInt("ehMissao")==1){
				if(PlayerPrefs.GetInt("missaoFalhou")==1){	
				PlayerPrefs.SetInt("missaoFalhou",0);
				Application.LoadLevel(2);}
			else{
				if(Application.loadedLevel == 83){
					// ganhouBadgeNova is set only the first time a badge is won. The badge key
					// itself is written on every win.
					if(PlayerPrefs.GetInt("coragemBadge")==0){
						PlayerPrefs.SetInt("ganhouBadgeNova",1);
					}
					PlayerPrefs.SetInt("coragemBadge",1);
				}
				if(Application.loadedLevel == 95){
					if(PlayerPrefs.GetInt("amizadeBadge")==0){
						PlayerPrefs.SetInt("ganhouBadgeNova",1);
					}
					PlayerPrefs.SetInt("amizadeBadge",1);
				}
				if(Application.loadedLevel == 99){
					if(PlayerPrefs.GetInt("lealdadeBadge")==0){
						PlayerPrefs.SetInt("ganhouBadgeNova",1);
					}
					PlayerPrefs.SetInt("lealdadeBadge",1);
				}
				if(Application.loadedLevel == 101){
					if(PlayerPrefs.GetInt("amorBadge")==0){
						PlayerPrefs.SetInt("ganhouBadgeNova",1);
					}
					PlayerPrefs.SetInt("amorBadge",1);
				}
				if(Application.loadedLevel == 103){
					if(PlayerPrefs.GetInt("sabedoriaBadge")==0){
						PlayerPrefs.SetInt("ganhouBadgeNova",1);
					}
					PlayerPrefs.SetInt("sabedoriaBadge",1);
				}
				if(Application.loadedLevel == 105){
					if(PlayerPrefs.GetInt("esperancaBadge")==0){
						PlayerPrefs.SetInt("ganhouBadgeNova",1);
					}
					PlayerPrefs.SetInt("esperancaBadge",1);
				}
				if(Application.loadedLevel == 108){
					if(PlayerPrefs.GetInt("luzBadge")==0){
						PlayerPrefs.SetInt("ganhouBadgeNova",1);
					}
					PlayerPrefs.SetInt("luzBadge",1);
				}
				if(Application.loadedLevel == 111){
					if(PlayerPrefs.GetInt("sinceridadeBadge")==0){
						PlayerPrefs.SetInt("ganhouBadgeNova",1);
					}
					PlayerPrefs.SetInt("sinceridadeBadge",1);
				}
				Application.LoadLevel(72);}
			} else if(mainB.tagBattle){
				Application.LoadLevel(61);
			} else if(Application.loadedLevel == 114) {
				// Coliseum difficulty, HP and multiplier are reset before the win and loss
				// branches run.
				main.ColiseumDificult = 0;
				main.ColiseumHp = 1;
				main.ColiseumMultiplier = 1;
				if(PlayerPrefs.GetInt("ColiseumVitoria")==1){
					// For rank 1, giftRank is set whenever upaLevelRank(1) is true, even when the
					// streak is already at 6. Ranks 2 and 3 also require a streak below 6. &&
					// stops early, so upaLevelRank is called only for the rank that was played.
					if(PlayerPrefs.GetInt("rankJogado") == 1 && main.upaLevelRank(1)){
						PlayerPrefs.SetInt("giftRank",1);
						// The streak stops at 6. For example, a stored 2 becomes 3 and is saved
						// both as the streak and as starRankAnimacao, a stored 5 becomes 6, and a
						// stored 6 is left unchanged.
						if(PlayerPrefs.GetInt("streakRank1")<6){
							aux = PlayerPrefs.GetInt("streakRank1");
							aux++;
							PlayerPrefs.SetInt("streakRank1",aux);
							PlayerPrefs.SetInt("starRankAnimacao",aux);
						}
					}
					if(PlayerPrefs.GetInt("rankJogado") == 2 && main.upaLevelRank(2) && PlayerPrefs.GetInt("streakRank2")<6){
						aux = PlayerPrefs.GetInt("streakRank2");
						aux++;
						PlayerPrefs.SetInt("streakRank2",aux);
						PlayerPrefs.SetInt("starRankAnimacao",aux);
						PlayerPrefs.SetInt("giftRank",2);
					}
					if(PlayerPrefs.GetInt("rankJogado") == 3 && main.upaLevelRank(3) && PlayerPrefs.GetInt("streakRank3")<6){
						aux = PlayerPrefs.GetInt("streakRank3");
						aux++;
						PlayerPrefs.SetInt("streakRank3",aux);
						PlayerPrefs.SetInt("starRankAnimacao",aux);
						PlayerPrefs.SetInt("giftRank",3);
					}
						
					Application.LoadLevel(115);}
				else{
					// A coliseum loss resets the streak of the rank that was played to 0.
					if(PlayerPrefs.GetInt("rankJogado") == 1)
						PlayerPrefs.SetInt("streakRank1",0);
					if(PlayerPrefs.GetInt("rankJogado") == 2)
						PlayerPrefs.SetInt("streakRank2",0);
					if(PlayerPrefs.GetInt("rankJogado") == 3)
						PlayerPrefs.SetInt("streakRank3",0);
					Application.LoadLevel(2);}
			} else if (Application.loadedLevel == 35 && mainB.taVivo) {
				Application.LoadLevel(36);
			} else {
				Application.LoadLevel(2);
			}
		}
	}

	/// <summary>
	/// Called by the Invoke in Start; after this, clicks are accepted.
	/// </summary>
	public virtual void  podeClicar ()
	{
		clica = true;
	}
}
