/*
 * Fills the level's lookup tables for forty items, three hearts and three anchors with fixed
 * names, point values and coordinates, then derives every dependent table from those base values.
 * Each base coordinate is copied into a current-position slot and doubled into an enlarged slot.
 * Point-label positions start at their object's position, and items 30–39 are shifted by the
 * KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE offsets. Each label gets an animation time that grows with
 * its distance from (-887, 491), and each label is copied into a block of star entries. The method
 * reads ALBUM_BROD_KOORDINATA_X and those offsets, so they must hold values before it runs; every
 * other table it reads is written earlier in the same call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour {

	/// <summary>
	/// Call this before anything reads the tables below. Each of indices 0–39 gets a name, a point
	/// value of 100, 150 or 250, a base X/Y position and a gdeSeNalaziPredmet flag. The arrays must
	/// hold at least 40 entries, or the writes throw IndexOutOfRangeException.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta(){
		imenaSvihPredmeta[0]="Letter E";
		brojPoenaPredmeta[0]=150;
		PREDMET_KOORDINATA_X[0]=922;
		PREDMET_KOORDINATA_Y[0]=-10;
		// Items 0–29 get flag 0 and items 30–39 get flag 1. The point-label loops further down
		// split at the same index and shift only items 30–39 by the
		// KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE offsets.
		gdeSeNalaziPredmet[0]=0;

		imenaSvihPredmeta[1]="Broccoli";
		brojPoenaPredmeta[1]=250;
		PREDMET_KOORDINATA_X[1]=-256;
		PREDMET_KOORDINATA_Y[1]=135.5f;
		gdeSeNalaziPredmet[1]=0;

		imenaSvihPredmeta[2]="Adhesive Bandage";
		brojPoenaPredmeta[2]=150;
		PREDMET_KOORDINATA_X[2]=906;
		PREDMET_KOORDINATA_Y[2]=224;
		gdeSeNalaziPredmet[2]=0;

		imenaSvihPredmeta[3]="Fox";
		brojPoenaPredmeta[3]=150;
		PREDMET_KOORDINATA_X[3]=-636;
		PREDMET_KOORDINATA_Y[3]=-255;
		gdeSeNalaziPredmet[3]=0;

		imenaSvihPredmeta[4]="Olives";
		brojPoenaPredmeta[4]=250;
		PREDMET_KOORDINATA_X[4]=-935.5f;
		PREDMET_KOORDINATA_Y[4]=315;
		gdeSeNalaziPredmet[4]=0;

		imenaSvihPredmeta[5]="Lighter";
		brojPoenaPredmeta[5]=150;
		PREDMET_KOORDINATA_X[5]=670;
		PREDMET_KOORDINATA_Y[5]=-340;
		gdeSeNalaziPredmet[5]=0;

		imenaSvihPredmeta[6]="Starfish";
		brojPoenaPredmeta[6]=250;
		PREDMET_KOORDINATA_X[6]=-444.5f;
		PREDMET_KOORDINATA_Y[6]=-293;
		gdeSeNalaziPredmet[6]=0;

		imenaSvihPredmeta[7]="Spade";
		brojPoenaPredmeta[7]=150;
		PREDMET_KOORDINATA_X[7]=-45;
		PREDMET_KOORDINATA_Y[7]=-352;
		gdeSeNalaziPredmet[7]=0;

		imenaSvihPredmeta[8]="Dollar Symbol";
		brojPoenaPredmeta[8]=150;
		PREDMET_KOORDINATA_X[8]=326;
		PREDMET_KOORDINATA_Y[8]=-362;
		gdeSeNalaziPredmet[8]=0;

		imenaSvihPredmeta[9]="Fleur-de-lis";
		brojPoenaPredmeta[9]=150;
		PREDMET_KOORDINATA_X[9]=99.5f;
		PREDMET_KOORDINATA_Y[9]=131.5f;
		gdeSeNalaziPredmet[9]=0;

		imenaSvihPredmeta[10]="Peace Symbol";
		brojPoenaPredmeta[10]=150;
		PREDMET_KOORDINATA_X[10]=-125;
		PREDMET_KOORDINATA_Y[10]=-284;
		gdeSeNalaziPredmet[10]=0;

		imenaSvihPredmeta[11]="Maple Leaf";
		brojPoenaPredmeta[11]=150;
		PREDMET_KOORDINATA_X[11]=-189;
		PREDMET_KOORDINATA_Y[11]=-210;
		gdeSeNalaziPredmet[11]=0;

		imenaSvihPredmeta[12]="Recycle Symbol";
		brojPoenaPredmeta[12]=150;
		PREDMET_KOORDINATA_X[12]=28;
		PREDMET_KOORDINATA_Y[12]=-239;
		gdeSeNalaziPredmet[12]=0;

		imenaSvihPredmeta[13]="Anchor";
		brojPoenaPredmeta[13]=150;
		PREDMET_KOORDINATA_X[13]=506;
		PREDMET_KOORDINATA_Y[13]=271;
		gdeSeNalaziPredmet[13]=0;

		imenaSvihPredmeta[14]="Sailing Boat";
		brojPoenaPredmeta[14]=150;
		PREDMET_KOORDINATA_X[14]=434;
		PREDMET_KOORDINATA_Y[14]=408;
		gdeSeNalaziPredmet[14]=0;

		imenaSvihPredmeta[15]="Paddle";
		brojPoenaPredmeta[15]=150;
		PREDMET_KOORDINATA_X[15]=-12;
		PREDMET_KOORDINATA_Y[15]=-50;
		gdeSeNalaziPredmet[15]=0;

		imenaSvihPredmeta[16]="Hairbrush";
		brojPoenaPredmeta[16]=250;
		PREDMET_KOORDINATA_X[16]=-944.5f;
		PREDMET_KOORDINATA_Y[16]=-281;
		gdeSeNalaziPredmet[16]=0;

		imenaSvihPredmeta[17]="Snowflake";
		brojPoenaPredmeta[17]=150;
		PREDMET_KOORDINATA_X[17]=600;
		PREDMET_KOORDINATA_Y[17]=387;
		gdeSeNalaziPredmet[17]=0;

		imenaSvihPredmeta[18]="Grape";
		brojPoenaPredmeta[18]=250;
		PREDMET_KOORDINATA_X[18]=-911.5f;
		PREDMET_KOORDINATA_Y[18]=469;
		gdeSeNalaziPredmet[18]=0;

		imenaSvihPredmeta[19]="Cotton";
		brojPoenaPredmeta[19]=150;
		PREDMET_KOORDINATA_X[19]=256;
		PREDMET_KOORDINATA_Y[19]=383;
		gdeSeNalaziPredmet[19]=0;

		imenaSvihPredmeta[20]="Chinese Letter";
		brojPoenaPredmeta[20]=100;
		PREDMET_KOORDINATA_X[20]=964;
		PREDMET_KOORDINATA_Y[20]=489;
		gdeSeNalaziPredmet[20]=0;

		imenaSvihPredmeta[21]="Hammer";
		brojPoenaPredmeta[21]=250;
		PREDMET_KOORDINATA_X[21]=-730;
		PREDMET_KOORDINATA_Y[21]=-244;
		gdeSeNalaziPredmet[21]=0;

		imenaSvihPredmeta[22]="Camel";
		brojPoenaPredmeta[22]=100;
		PREDMET_KOORDINATA_X[22]=744;
		PREDMET_KOORDINATA_Y[22]=72;
		gdeSeNalaziPredmet[22]=0;

		imenaSvihPredmeta[23]="Dog";
		brojPoenaPredmeta[23]=150;
		PREDMET_KOORDINATA_X[23]=388;
		PREDMET_KOORDINATA_Y[23]=-230;
		gdeSeNalaziPredmet[23]=0;

		imenaSvihPredmeta[24]="Spider";
		brojPoenaPredmeta[24]=100;
		PREDMET_KOORDINATA_X[24]=848;
		PREDMET_KOORDINATA_Y[24]=-284;
		gdeSeNalaziPredmet[24]=0;

		imenaSvihPredmeta[25]="Butterfly";
		brojPoenaPredmeta[25]=250;
		PREDMET_KOORDINATA_X[25]=-475;
		PREDMET_KOORDINATA_Y[25]=188;
		gdeSeNalaziPredmet[25]=0;

		imenaSvihPredmeta[26]="Cat";
		brojPoenaPredmeta[26]=150;
		PREDMET_KOORDINATA_X[26]=961;
		PREDMET_KOORDINATA_Y[26]=-262.5f;
		gdeSeNalaziPredmet[26]=0;

		imenaSvihPredmeta[27]="Letter N";
		brojPoenaPredmeta[27]=100;
		PREDMET_KOORDINATA_X[27]=42;
		PREDMET_KOORDINATA_Y[27]=186;
		gdeSeNalaziPredmet[27]=0;

		imenaSvihPredmeta[28]="Scales";
		brojPoenaPredmeta[28]=150;
		PREDMET_KOORDINATA_X[28]=-72;
		PREDMET_KOORDINATA_Y[28]=88;
		gdeSeNalaziPredmet[28]=0;

		imenaSvihPredmeta[29]="Bonnet";
		brojPoenaPredmeta[29]=150;
		PREDMET_KOORDINATA_X[29]=719;
		PREDMET_KOORDINATA_Y[29]=-220;
		gdeSeNalaziPredmet[29]=0;

		imenaSvihPredmeta[30]="Ladder";
		brojPoenaPredmeta[30]=150;
		PREDMET_KOORDINATA_X[30]=-400.5f;
		PREDMET_KOORDINATA_Y[30]=79.5f;
		// This is the first item with flag 1, and the flag stays 1 through index 39, matching the
		// 30–39 ranges used by the loops below.
		gdeSeNalaziPredmet[30]=1;

		imenaSvihPredmeta[31]="Thermometer";
		brojPoenaPredmeta[31]=150;
		PREDMET_KOORDINATA_X[31]=400;
		PREDMET_KOORDINATA_Y[31]=79;
		gdeSeNalaziPredmet[31]=1;

		imenaSvihPredmeta[32]="Flamingo";
		brojPoenaPredmeta[32]=150;
		PREDMET_KOORDINATA_X[32]=-270;
		PREDMET_KOORDINATA_Y[32]=-83.5f;
		gdeSeNalaziPredmet[32]=1;

		imenaSvihPredmeta[33]="Remote Control";
		brojPoenaPredmeta[33]=150;
		PREDMET_KOORDINATA_X[33]=-179.5f;
		PREDMET_KOORDINATA_Y[33]=67.5f;
		gdeSeNalaziPredmet[33]=1;

		imenaSvihPredmeta[34]="Panda";
		brojPoenaPredmeta[34]=150;
		PREDMET_KOORDINATA_X[34]=475;
		PREDMET_KOORDINATA_Y[34]=-136;
		gdeSeNalaziPredmet[34]=1;

		imenaSvihPredmeta[35]="Theater Mask";
		brojPoenaPredmeta[35]=250;
		PREDMET_KOORDINATA_X[35]=-46;
		PREDMET_KOORDINATA_Y[35]=76;
		gdeSeNalaziPredmet[35]=1;

		imenaSvihPredmeta[36]="Seashell (Angel Wing)";
		brojPoenaPredmeta[36]=250;
		PREDMET_KOORDINATA_X[36]=50;
		PREDMET_KOORDINATA_Y[36]=3;
		gdeSeNalaziPredmet[36]=1;

		imenaSvihPredmeta[37]="Fireworks";
		brojPoenaPredmeta[37]=150;
		PREDMET_KOORDINATA_X[37]=414;
		PREDMET_KOORDINATA_Y[37]=289.5f;
		gdeSeNalaziPredmet[37]=1;

		imenaSvihPredmeta[38]="Sea Horse";
		brojPoenaPredmeta[38]=250;
		PREDMET_KOORDINATA_X[38]=55;
		PREDMET_KOORDINATA_Y[38]=-192;
		gdeSeNalaziPredmet[38]=1;

		imenaSvihPredmeta[39]="Airplane";
		brojPoenaPredmeta[39]=100;
		PREDMET_KOORDINATA_X[39]=-395;
		PREDMET_KOORDINATA_Y[39]=337;
		gdeSeNalaziPredmet[39]=1;

		imenaSvihPredmeta[0]="Буква E";
		imenaSvihPredmeta[1]="Брокколи";
		imenaSvihPredmeta[2]="Пластырь";
		imenaSvihPredmeta[3]="Лиса";
		imenaSvihPredmeta[4]="Оливки";
		imenaSvihPredmeta[5]="Зажигалка";
		imenaSvihPredmeta[6]="Морская звезда";
		imenaSvihPredmeta[7]="Пики";
		imenaSvihPredmeta[8]="Доллар";
		imenaSvihPredmeta[9]="Геральдическая лилия";
		imenaSvihPredmeta[10]="Пацифик";
		imenaSvihPredmeta[11]="Кленовый лист";
		imenaSvihPredmeta[12]="Знак переработки";
		imenaSvihPredmeta[13]="Якорь";
		imenaSvihPredmeta[14]="Парусник";
		imenaSvihPredmeta[15]="Весло";
		imenaSvihPredmeta[16]="Расческа";
		imenaSvihPredmeta[17]="Снежинка";
		imenaSvihPredmeta[18]="Виноград";
		imenaSvihPredmeta[19]="Хлопок";
		imenaSvihPredmeta[20]="Китайский символ";
		imenaSvihPredmeta[21]="Молоток";
		imenaSvihPredmeta[22]="Верблюд";
		imenaSvihPredmeta[23]="Собака";
		imenaSvihPredmeta[24]="Паук";
		imenaSvihPredmeta[25]="Бабочка";
		imenaSvihPredmeta[26]="Кот";
		imenaSvihPredmeta[27]="Буква N";
		imenaSvihPredmeta[28]="Весы";
		imenaSvihPredmeta[29]="Шляпа";
		imenaSvihPredmeta[30]="Лестница";
		imenaSvihPredmeta[31]="Термометр";
		imenaSvihPredmeta[32]="Фламинго";
		imenaSvihPredmeta[33]="Пульт";
		imenaSvihPredmeta[34]="Панда";
		imenaSvihPredmeta[35]="Маска";
		imenaSvihPredmeta[36]="Ракушки";
		imenaSvihPredmeta[37]="Фейерверк";
		imenaSvihPredmeta[38]="Морской конек";
		imenaSvihPredmeta[39]="Самолет";
		
		// Three hearts, indexed 0–2, each with its own point value and base position. The loops
		// below double and copy these in the same way as the items.
		brojPoenaPredmetaSrce[0]=150;
		SRCE_KOORDINATA_X[0]=-974;
		SRCE_KOORDINATA_Y[0]=66;
		brojPoenaPredmetaSrce[1]=250;
		SRCE_KOORDINATA_X[1]=228;
		SRCE_KOORDINATA_Y[1]=233;
		brojPoenaPredmetaSrce[2]=150;
		SRCE_KOORDINATA_X[2]=130.5f;
		SRCE_KOORDINATA_Y[2]=57.5f;

		// Three anchors, indexed 0–2, set up in the same layout as the hearts.
		brojPoenaPredmetaSidro[0]=150;
		SIDRO_KOORDINATA_X[0]=-971;
		SIDRO_KOORDINATA_Y[0]=-69;
		brojPoenaPredmetaSidro[1]=150;
		SIDRO_KOORDINATA_X[1]=726;
		SIDRO_KOORDINATA_Y[1]=-76;
		brojPoenaPredmetaSidro[2]=250;
		SIDRO_KOORDINATA_X[2]=690;
		SIDRO_KOORDINATA_Y[2]=167;

		// All three anchor display slots share the X read from ALBUM_BROD_KOORDINATA_X, which must
		// be set before this call. The Y values step up by 28 from -531, giving -531, -503 and
		// -475.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0]=ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]=-531.0f;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1]=ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1]=PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+28;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2]=ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2]=PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+56;

		// This single position is doubled and copied after the heart and anchor loops.
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X=75;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y=-138;

		// For items 0–29 the enlarged position is twice the base, and the current position starts
		// at the base. For example, item 1 at (-256, 135.5) becomes (-512, 271) enlarged. These
		// loops must run after every base coordinate above is written.
		for(int i=0;i<=29;i++){
			PREDMET_UVECAN_KOORDINATA_X[i]=2*PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i]=2*PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPredmeta[i]=PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i]=PREDMET_KOORDINATA_Y[i];
		}
		// Items 30–39 get the same doubling and copy as items 0–29.
		for(int i=30;i<40;i++){
			PREDMET_UVECAN_KOORDINATA_X[i]=2*PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i]=2*PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPredmeta[i]=PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i]=PREDMET_KOORDINATA_Y[i];
		}
		// Hearts and anchors follow the same rule: the enlarged position is twice the base, and
		// the current position starts at the base.
		for(int i=0;i<3;i++){
			SRCE_UVECAN_KOORDINATA_X[i]=2*SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i]=2*SRCE_KOORDINATA_Y[i];
			aktuelnaPozicijaXSrca[i]=SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i]=SRCE_KOORDINATA_Y[i];
		}
		for(int i=0;i<3;i++){
			SIDRO_UVECAN_KOORDINATA_X[i]=2*SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i]=2*SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXSidra[i]=SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i]=SIDRO_KOORDINATA_Y[i];
		}


		// (75, -138) doubles to (150, -276), while the current position starts at the unscaled
		// value.
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X=2*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y=2*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		aktuelnaPozicijaXPortaDoSkrivenePozadine=PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine=PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;


		// Six text slots in three columns at X -423, 0 and 423, each column with two rows at Y
		// -478 and -530. Even indices take the -478 row.
		TEXT_PREDMETA_KOORDINATA_X[0]=-423;
		TEXT_PREDMETA_KOORDINATA_Y[0]=-478;
		TEXT_PREDMETA_KOORDINATA_X[1]=-423;
		TEXT_PREDMETA_KOORDINATA_Y[1]=-530;
		TEXT_PREDMETA_KOORDINATA_X[2]=0;
		TEXT_PREDMETA_KOORDINATA_Y[2]=-478;
		TEXT_PREDMETA_KOORDINATA_X[3]=0;
		TEXT_PREDMETA_KOORDINATA_Y[3]=-530;
		TEXT_PREDMETA_KOORDINATA_X[4]=423;
		TEXT_PREDMETA_KOORDINATA_Y[4]=-478;
		TEXT_PREDMETA_KOORDINATA_X[5]=423;
		TEXT_PREDMETA_KOORDINATA_Y[5]=-530;

		// Four slots share Y -424 and are spread from X -730 to 735.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0]=-730;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0]=-424;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1]=-160;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1]=-424;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2]=160;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2]=-424;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3]=735;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3]=-424;

		//ovde nisam delio sa 2
		for(int i=0;i<=29;i++){
			// Point labels for items 0–29 start exactly at the item's base position. The enlarged
			// label is twice that, and the current label starts equal to the base.
			POEN_KOORDINATA_X[i]=PREDMET_KOORDINATA_X[i];
			POEN_KOORDINATA_Y[i]=PREDMET_KOORDINATA_Y[i];
			POEN_UVECAN_KOORDINATA_X[i]=2*POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i]=2*POEN_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoen[i]=POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i]=POEN_KOORDINATA_Y[i];
		}
		for(int i=30;i<40;i++){
			// For items 30–39 the label is the base position plus the
			// KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE values, which must already be set when this
			// runs.
			POEN_KOORDINATA_X[i]=PREDMET_KOORDINATA_X[i]+KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[i]=PREDMET_KOORDINATA_Y[i]+KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			// For these ten labels the factor is 1, so the enlarged and base coordinates are
			// equal.
			POEN_UVECAN_KOORDINATA_X[i]=1*POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i]=1*POEN_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoen[i]=POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i]=POEN_KOORDINATA_Y[i];
		}

		for(int i=0;i<3;i++){
			// Heart labels start at the heart positions with the usual doubling, and no offset is
			// added.
			POEN_SRCE_KOORDINATA_X[i]=SRCE_KOORDINATA_X[i];
			POEN_SRCE_KOORDINATA_Y[i]=SRCE_KOORDINATA_Y[i];
			POEN_SRCE_UVECAN_KOORDINATA_X[i]=2*POEN_SRCE_KOORDINATA_X[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i]=2*POEN_SRCE_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSrce[i]=POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i]=POEN_SRCE_KOORDINATA_Y[i];
		}

		for(int i=0;i<3;i++){
			// Anchor labels are built the same way as heart labels: the base is copied, doubled
			// for the enlarged slot and copied for the current slot.
			POEN_SIDRO_KOORDINATA_X[i]=SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_KOORDINATA_Y[i]=SIDRO_KOORDINATA_Y[i];
			POEN_SIDRO_UVECAN_KOORDINATA_X[i]=2*POEN_SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i]=2*POEN_SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSidro[i]=POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i]=POEN_SIDRO_KOORDINATA_Y[i];
		}

		// Animation time grows linearly with the label's straight-line distance d from (-887,
		// 491): t = 0.15 × (6.5 + d / 1200). For item 0 at (922, -10), dx = 1809 and dy = -501, so
		// d ≈ 1877.1 and t ≈ 0.15 × 8.064 ≈ 1.21. At zero distance t is 0.975. This loop must
		// follow the loops that fill POEN_KOORDINATA, including the shifted values for items
		// 30–39.
		for(int i=0;i<40;i++){
			float dx=POEN_KOORDINATA_X[i]+887;
			float dy=POEN_KOORDINATA_Y[i]-491;
			float razdaljina=Mathf.Sqrt(dx*dx+dy*dy);
			
			// This line stores d / 1200, and the next line turns it into the final time in place,
			// so the two steps must stay in this order.
			vremeAnimiranjaPoena[i]=razdaljina/1200;
			vremeAnimiranjaPoena[i]=0.15f*(6.5f+vremeAnimiranjaPoena[i]);
		}
		// Hearts use the same formula and reference point. Heart 1 at (228, 233) gives dx = 1115
		// and dy = -258, so d ≈ 1144.5 and t ≈ 0.15 × 7.454 ≈ 1.12.
		for(int i=0;i<=2;i++){
			float dx=POEN_SRCE_KOORDINATA_X[i]+887;
			float dy=POEN_SRCE_KOORDINATA_Y[i]-491;
			float razdaljina=Mathf.Sqrt(dx*dx+dy*dy);
			
			vremeAnimiranjaPoenaSrce[i]=razdaljina/1200;
			vremeAnimiranjaPoenaSrce[i]=0.15f*(6.5f+vremeAnimiranjaPoenaSrce[i]);
		}
		// Anchors use the same formula too. Anchor 0 at (-971, -69) gives dx = -84 and dy = -560,
		// so d ≈ 566.3 and t ≈ 0.15 × 6.972 ≈ 1.05.
		for(int i=0;i<=2;i++){
			float dx=POEN_SIDRO_KOORDINATA_X[i]+887;
			float dy=POEN_SIDRO_KOORDINATA_Y[i]-491;
			float razdaljina=Mathf.Sqrt(dx*dx+dy*dy);

			vremeAnimiranjaPoenaSidro[i]=razdaljina/1200;
			vremeAnimiranjaPoenaSidro[i]=0.15f*(6.5f+vremeAnimiranjaPoenaSidro[i]);
		}

		// Each item owns 100 consecutive star entries, from 100*i to 100*i+99, and all of them
		// start as copies of that item's base, enlarged and current label positions. For example,
		// item 3 fills entries 300–399, and the arrays need at least 4000 slots. This loop reads
		// aktuelnaPozicijaXPoen and aktuelnaPozicijaYPoen, so it must run after the label loops.
		for(int i=0;i<=39;i++){
			for(int j=0;j<=99;j++){
				ZVEZDICA_POEN_KOORDINATA_X[100*i+j]=POEN_KOORDINATA_X[i];
				ZVEZDICA_POEN_KOORDINATA_Y[100*i+j]=POEN_KOORDINATA_Y[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100*i+j]=POEN_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100*i+j]=POEN_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoen[100*i+j]=aktuelnaPozicijaXPoen[i];
				aktuelnaPozicijaYZvezdicaPoen[100*i+j]=aktuelnaPozicijaYPoen[i];
			}
		}

		// Each heart gets 200 star entries at 200*i+j, so heart 2 fills entries 400–599 and these
		// arrays need at least 600 slots.
		for(int i=0;i<=2;i++){
			for(int j=0;j<=199;j++){
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200*i+j]=POEN_SRCE_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200*i+j]=POEN_SRCE_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200*i+j]=POEN_SRCE_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200*i+j]=POEN_SRCE_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoenSrce[200*i+j]=aktuelnaPozicijaXPoenSrce[i];
				aktuelnaPozicijaYZvezdicaPoenSrce[200*i+j]=aktuelnaPozicijaYPoenSrce[i];
			}
		}

		// Anchors use the same 200-per-anchor layout as hearts, which needs 600 slots in all.
		for(int i=0;i<=2;i++){
			for(int j=0;j<=199;j++){
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200*i+j]=POEN_SIDRO_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200*i+j]=POEN_SIDRO_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200*i+j]=POEN_SIDRO_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200*i+j]=POEN_SIDRO_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoenSidro[200*i+j]=aktuelnaPozicijaXPoenSidro[i];
				aktuelnaPozicijaYZvezdicaPoenSidro[200*i+j]=aktuelnaPozicijaYPoenSidro[i];
			}
		}
	}
}
