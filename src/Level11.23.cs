using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour {

    // Fajl igraca PlayerN.text (N = activePlayerIndex + 1): svaka cifra je jedan znak na stalnom mestu, kao u ostalim levelima.
    // 20-22 najdalji odigrani level, 23-25 level koji se nastavlja, 26-32 poeni, 33-36 preostalo vreme (mm ss), 37 relaxed mode,
    // 41-43 tekuci level, 100+2*i predmeti (trazi se, nadjen), 200+3*i nivoi (prodjen, sidra, srca),
    // 800+3*i redosled predmeta, 845-847 sidra, 848-850 srca, 1000+10*i najbolji poeni po nivou.
    public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)
    {
        bool levelJeZavrsen = (levelZavrsen == 1);
        docpath = Application.persistentDataPath;
        string text = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
        string novitext = "A2" + text.Substring(2, 18);

        // najdalji level se podize na tekuci kada je tekuci zavrsen, nikad se ne spusta
        novitext += (levelJeZavrsen && ProcitajBroj(text, 20, 3) <= brojLevela) ? brojLevela.ToString("D3") : text.Substring(20, 3);
        novitext += levelJeZavrsen ? "000" : brojLevela.ToString("D3");
        novitext += levelJeZavrsen ? "0000000" : currentPlayerBrojPoena.ToString("D7");
        int vreme = levelJeZavrsen ? UKUPNO_VREME_IGRANJA_TIMED_MODE : currentPlayerPreostaloVreme;
        novitext += (vreme / 60).ToString("D2") + (vreme % 60).ToString("D2");
        novitext += Convert.ToString(currentPlayerTimedRelaxedMode);
        novitext += text.Substring(38, 3) + brojLevela.ToString("D3") + text.Substring(44, 56);

        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) {
            novitext += levelJeZavrsen ? "00" : Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[i]) + Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[i]);
        }
        novitext += text.Substring(100 + 2 * UKUPAN_BROJ_PREDMETA, 100 - 2 * UKUPAN_BROJ_PREDMETA);

        int brojNadjenihSrca = 0;
        for (int j = 0; j < UKUPAN_BROJ_SRCA; j++) { if (currentPlayerDaLiJeNadjenoDatoSrce[j] == 1) brojNadjenihSrca++; }
        bool svaSidra = currentPlayerDaLiJeNadjenoDatoSidro[0] != 0 && currentPlayerDaLiJeNadjenoDatoSidro[1] != 0 && currentPlayerDaLiJeNadjenoDatoSidro[2] != 0;
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
            int p = 200 + 3 * i;
            if (i == brojLevela - 1) {
                // prodjen level, sidra (jednom sva nadjena ostaju), najveci broj nadjenih srca
                novitext += (levelJeZavrsen || text[p] - 48 == 1) ? "1" : "0";
                novitext += (text[p + 1] - 48 != 0 || svaSidra) ? "1" : "0";
                novitext += (brojNadjenihSrca > text[p + 2] - 48) ? Convert.ToString(brojNadjenihSrca) : text.Substring(p + 2, 1);
            } else {
                novitext += text.Substring(p, 3);
            }
        }

        if (levelJeZavrsen) {
            novitext += text.Substring(560, 440);
        } else {
            novitext += text.Substring(560, 240);
            for (int i = 0; i < 15; i++) { novitext += nizIndexaDaLiSeTraziDatiPredmet[i].ToString("D3"); }
            for (int i = 0; i < UKUPAN_BROJ_SIDRA; i++) { novitext += Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[i]); }
            for (int i = 0; i < UKUPAN_BROJ_SRCA; i++) { novitext += Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[i]); }
            novitext += text.Substring(851, 149);
        }

        // najbolji rezultat tekuceg levela se upisuje samo kada je level zavrsen i kada je veci od snimljenog
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
            int p = 1000 + 10 * i;
            if (i == brojLevela - 1 && levelJeZavrsen && currentPlayerBrojPoena > ProcitajBroj(text, p, 7)) {
                novitext += currentPlayerBrojPoena.ToString("D7") + "000";
            } else {
                novitext += text.Substring(p, 10);
            }
        }
        novitext += text.Substring(2200);

        File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", novitext);
    }

    public void UzmiPodatkeOProgresuIgracaIzFajla(int index)
    {
        docpath = Application.persistentDataPath;
        string text = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        currentPlayerBrojPoena = ProcitajBroj(text, 26, 7);
        currentPlayerPreostaloVreme = 60 * ProcitajBroj(text, 33, 2) + ProcitajBroj(text, 35, 2);
        currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
        PostaviTimedRelaxedMode(text);

        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) {
            currentPlayerDaLiSeTraziDatiPredmet[i] = text[100 + 2 * i] - 48;
            currentPlayerDaLiJeNadjenDatiPredmet[i] = text[100 + 2 * i + 1] - 48;
        }
        for (int i = 0; i < 15; i++) {
            nizIndexaDaLiSeTraziDatiPredmet[i] = ProcitajBroj(text, 800 + 3 * i, 3);
            nizKojiPamtiIndexe[i] = nizIndexaDaLiSeTraziDatiPredmet[i];
        }
        // 999 oznacava tablu bez predmeta
        for (int i = 0; i < 6; i++) {
            currentPlayerTableKojePostojeZaIspisPredmeta[i] = (nizKojiPamtiIndexe[i] == 999) ? 0 : 1;
        }
        for (int i = 0; i < UKUPAN_BROJ_SIDRA; i++) { currentPlayerDaLiJeNadjenoDatoSidro[i] = text[845 + i] - 48; }
        for (int i = 0; i < UKUPAN_BROJ_SRCA; i++) { currentPlayerDaLiJeNadjenoDatoSrce[i] = text[848 + i] - 48; }
    }

    public void UzmiPodatkeOTimedRelaxedMode(int index)
    {
        docpath = Application.persistentDataPath;
        PostaviTimedRelaxedMode(File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text"));
    }

    public void ProslediIndexAktivnogIgraca(int ind)
    {
        activePlayerIndex = ind;
    }

    // znak 37: 0 timed, 1 relaxed; toggle i mustra na skrivenoj lokaciji prate vrednost
    private void PostaviTimedRelaxedMode(string text)
    {
        currentPlayerTimedRelaxedMode = text[37] - 48;
        levelTimedRelaxedModeToggle.isOn = (currentPlayerTimedRelaxedMode != 0);
        relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[currentPlayerTimedRelaxedMode == 0 ? 0 : 1].GetComponent<SpriteRenderer>().sprite;
    }

    private static int ProcitajBroj(string text, int pocetak, int brojCifara)
    {
        int broj = 0;
        for (int i = 0; i < brojCifara; i++) { broj = 10 * broj + (text[pocetak + i] - 48); }
        return broj;
    }
}
