/*
 * Fills lookup tables for a paged animal display and drives its three buttons: previous, next and
 * back. UzmiPozicijeZivotinja writes 180 screen coordinates and UzmiImenaZivotinja writes name
 * strings, both indexed 0 to 179, so one index picks both a label and a place in a repeating
 * 12-slot layout. The hover methods copy sprites from template objects to show which button is
 * under the pointer, and the press method maps the same three button objects to the codes 1 to 3.
 * MapaZatamniPrikazZivotinja sets every visible part of the display to fully transparent:
 * background, buttons, animals, silhouettes, images and name labels.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Mapa : MonoBehaviour {

	/// <summary>
	/// Builds the coordinate tables from the remainder index % 12, so every index gets one of only
	/// twelve screen positions. Indices 12 apart share the same spot: 3, 15 and 27 all map to
	/// (-260, 40).
	/// </summary>
	public void UzmiPozicijeZivotinja(){

		// 15 passes of 12 writes cover indices 0 to 179. Both pozicijaZivotinjeX and
		// pozicijaZivotinjeY therefore need at least 180 elements, or the last pass throws
		// IndexOutOfRangeException.
		for (int i = 0; i < 15; i++) {
			
			// Offsets 0 to 5 form the left grid, filled row by row. Even offsets go in the column
			// at x = -640 and odd offsets in the column at x = -260. The rows sit at y = 340, 40
			// and -260, from top to bottom.
			pozicijaZivotinjeX [12 * i] = -640;
			pozicijaZivotinjeY [12 * i] = 340;
			
			pozicijaZivotinjeX [12 * i + 1] = -260;
			pozicijaZivotinjeY [12 * i + 1] = 340;

			pozicijaZivotinjeX [12 * i + 2] = -640;
			pozicijaZivotinjeY [12 * i + 2] = 40;
			
			pozicijaZivotinjeX [12 * i + 3] = -260;
			pozicijaZivotinjeY [12 * i + 3] = 40;

			pozicijaZivotinjeX [12 * i + 4] = -640;
			pozicijaZivotinjeY [12 * i + 4] = -260;
			
			pozicijaZivotinjeX [12 * i + 5] = -260;
			pozicijaZivotinjeY [12 * i + 5] = -260;

			// Offsets 6 to 11 repeat the same three rows on the right side, at x = 250 and 630.
			// For example, index 29 gives 29 % 12 = 5, which is (-260, -260). Index 30 gives
			// offset 6, which is (250, 340). To change the layout, edit these twelve pairs; the
			// loop itself does not need to change.
			pozicijaZivotinjeX [12 * i + 6] = 250;
			pozicijaZivotinjeY [12 * i + 6] = 340;
			
			pozicijaZivotinjeX [12 * i + 7] = 630;
			pozicijaZivotinjeY [12 * i + 7] = 340;
			
			pozicijaZivotinjeX [12 * i + 8] = 250;
			pozicijaZivotinjeY [12 * i + 8] = 40;
			
			pozicijaZivotinjeX [12 * i + 9] = 630;
			pozicijaZivotinjeY [12 * i + 9] = 40;

			pozicijaZivotinjeX [12 * i + 10] = 250;
			pozicijaZivotinjeY [12 * i + 10] = -260;
			
			pozicijaZivotinjeX [12 * i + 11] = 630;
			pozicijaZivotinjeY [12 * i + 11] = -260;
		}
	}

	/// <summary>
	/// Writes indices 0 to 179 by fixed position, so imenaZivotinja must hold at least 180
	/// elements. Each index is meant to line up with the same index in the position tables.
	/// </summary>
	public void UzmiImenaZivotinja(){

		imenaZivotinja [0] = "Hooded Butterflyfish";
		imenaZivotinja [1] = "White-throated Kingfisher";
		imenaZivotinja [2] = "Common Caribean Sea Star";
		imenaZivotinja [3] = "Eurasian Hoopoe";
		imenaZivotinja [4] = "Painted Turtle";
		imenaZivotinja [5] = "Threadfin Butterflyfish";
		imenaZivotinja [6] = "Northern Gannet";
		imenaZivotinja [7] = "Old World Swallowtail";
		imenaZivotinja [8] = "Eurasian Tree Sparrow";
		imenaZivotinja [9] = "Tiger Cowrie Seashell";
		imenaZivotinja [10] = "Rainbow Lorikeet";
		imenaZivotinja [11] = "Regal Angelfish";
		imenaZivotinja [12] = "Striped Mud Turtle";
		imenaZivotinja [13] = "Red-whisked Bulbul";
		imenaZivotinja [14] = "Menelaus Blue Morpho";
		imenaZivotinja [15] = "Striped Dolphin";
		imenaZivotinja [16] = "Blue Sea Star";
		imenaZivotinja [17] = "Chestnut-headed Bee-eater";
		imenaZivotinja [18] = "Grey Heron";
		imenaZivotinja [19] = "Foxface Rabbitfish";
		imenaZivotinja [20] = "Wood Turtle";
		imenaZivotinja [21] = "Bluethroat";
		imenaZivotinja [22] = "Friant's Sea Star";
		imenaZivotinja [23] = "Teardrop Butterflyfish";
		imenaZivotinja [24] = "Long-earred Owl";
		imenaZivotinja [25] = "Scarce Swallowtail";
		imenaZivotinja [26] = "Coahuilan Box Turtle";
		imenaZivotinja [27] = "European Robin";
		imenaZivotinja [28] = "Mammoth African Land Snail";
		imenaZivotinja [29] = "Pacific Doublesaddle Butterflyfish";
		imenaZivotinja [30] = "Virginia Rail Bird";
		imenaZivotinja [31] = "Yellow Canary";
		imenaZivotinja [32] = "Powderblue Surgeonfish";
		imenaZivotinja [33] = "Reeves Turtle";
		imenaZivotinja [34] = "Siberian Rubythroat";
		imenaZivotinja [35] = "Estuary Grouper";
		imenaZivotinja [36] = "Blue-eared Kingfisher";
		imenaZivotinja [37] = "Leopard Grouper";
		imenaZivotinja [38] = "Ornate Wood Turtle";
		imenaZivotinja [39] = "Orange-headed Thrush";
		imenaZivotinja [40] = "Blue Whale";
		imenaZivotinja [41] = "Indian Sailfin Tang";
		imenaZivotinja [42] = "Bright Crimson Northern Cardinal";
		imenaZivotinja [43] = "Cushion Sea Star";
		imenaZivotinja [44] = "Orange-barred Sulphur";
		imenaZivotinja [45] = "Mute Swan";
		imenaZivotinja [46] = "Common Snapping Turtle";
		imenaZivotinja [47] = "Brown-spotted Sea Star";
		imenaZivotinja [48] = "Queen Angelfish";
		imenaZivotinja [49] = "Rosy Starling";
		imenaZivotinja [50] = "Bluelined Grouper";
		imenaZivotinja [51] = "European Crested Tit";
		imenaZivotinja [52] = "Short-eared Owl";
		imenaZivotinja [53] = "Parrotfish";
		imenaZivotinja [54] = "Orange-bellied Flowerpecker";
		imenaZivotinja [55] = "Green-banned Urania";
		imenaZivotinja [56] = "Mississippi Map Turtle";
		imenaZivotinja [57] = "Atlantic Auger Seashell";
		imenaZivotinja [58] = "Bat Sea Star";
		imenaZivotinja [59] = "Ruddy Kingfisher";
		imenaZivotinja [60] = "Brambling";
		imenaZivotinja [61] = "Sixbar Grouper";
		imenaZivotinja [62] = "Saddled Butterflyfish";
		imenaZivotinja [63] = "Hawfinch (female)";
		imenaZivotinja [64] = "Three-spot Angelfish";
		imenaZivotinja [65] = "Sandhill Crane";
		imenaZivotinja [66] = "Killer Whale";
		imenaZivotinja [67] = "French Partridge";
		imenaZivotinja [68] = "Bicolor Angelfish";
		imenaZivotinja [69] = "Little Bittern (male)";
		imenaZivotinja [70] = "Musk Turtle";
		imenaZivotinja [71] = "Red Knob Sea Star";
		imenaZivotinja [72] = "Atlantic Puffin";
		imenaZivotinja [73] = "Common Tiger Butterfly";
		imenaZivotinja [74] = "Duskytail Grouper";
		imenaZivotinja [75] = "Snowy-browed Flycatcher";
		imenaZivotinja [76] = "Eastern Box Turtle";
		imenaZivotinja [77] = "Cerith Seashell";
		imenaZivotinja [78] = "Common Myna";
		imenaZivotinja [79] = "French Angelfish";
		imenaZivotinja [80] = "Thorny Sea Star";
		imenaZivotinja [81] = "Red Ear Slider Turtle";
		imenaZivotinja [82] = "Black-naped Monarch";
		imenaZivotinja [83] = "Emperor Angelfish";
		imenaZivotinja [84] = "Yellow Tomtit Bird";
		imenaZivotinja [85] = "Starry Night Cracker";
		imenaZivotinja [86] = "Yellow Weaver";
		imenaZivotinja [87] = "Blue-ringed Angelfish";
		imenaZivotinja [88] = "Red Canary";
		imenaZivotinja [89] = "Yellow Bellied Turtle";
		imenaZivotinja [90] = "Pig-nosed Turtle";
		imenaZivotinja [91] = "Goldfinch";
		imenaZivotinja [92] = "Red Admiral";
		imenaZivotinja [93] = "Blue-and-white Flycatcher";
		imenaZivotinja [94] = "Greasy Grouper";
		imenaZivotinja [95] = "Roman Snail";
		imenaZivotinja [96] = "Whale Shark";
		imenaZivotinja [97] = "Spiny Sea Star";
		imenaZivotinja [98] = "Yellow Tang";
		imenaZivotinja [99] = "Balearica Crane";
		imenaZivotinja [100] = "Orange-flanked Bush-Robin";
		imenaZivotinja [101] = "European Pond Turtle";
		imenaZivotinja [102] = "Blue Jay";
		imenaZivotinja [103] = "Latticed Butterflyfish";
		imenaZivotinja [104] = "Pearl-bordered Fritillary";
		imenaZivotinja [105] = "Eyebrowed Thrush";
		imenaZivotinja [106] = "Seashell (Angel Wing)";
		imenaZivotinja [107] = "Pink Belly Sideneck Turtle";
		imenaZivotinja [108] = "Indian Redfin Butterflyfish";
		imenaZivotinja [109] = "Keel Billed Toucan";
		imenaZivotinja [110] = "Indian Sea Star";
		imenaZivotinja [111] = "White-rumped Shama";
		imenaZivotinja [112] = "Ornate Box Turtle";
		imenaZivotinja [113] = "Yellowmask Angelfish";
		imenaZivotinja [114] = "Red-faced Liocichla";
		imenaZivotinja [115] = "Scotch Bonnet Seashell";
		imenaZivotinja [116] = "Ultramarine Flycatcher";
		imenaZivotinja [117] = "Spotty Grouper";
		imenaZivotinja [118] = "European Peacock";
		imenaZivotinja [119] = "Silver-eared Mesia";
		imenaZivotinja [120] = "Clown Fish";
		imenaZivotinja [121] = "Banded Kingfisher";
		imenaZivotinja [122] = "lack Breasted Leaf Turtle";
		imenaZivotinja [123] = "Panamic Cushion Sea Star";
		imenaZivotinja [124] = "Barn Owl";
		imenaZivotinja [125] = "Garden Snail";
		imenaZivotinja [126] = "Black-headed Bulbul";
		imenaZivotinja [127] = "Long-beaked Coralfish";
		imenaZivotinja [128] = "Blue Tit";
		imenaZivotinja [129] = "Beaded Prickly Winkle Seashell";
		imenaZivotinja [130] = "Bohemian Waxwing";
		imenaZivotinja [131] = "West African Sideneck Turtle";
		imenaZivotinja [132] = "Cloudy Grouper";
		imenaZivotinja [133] = "Monarch";
		imenaZivotinja [134] = "Bullfinch";
		imenaZivotinja [135] = "Necklace Sea Star";
		imenaZivotinja [136] = "Mounted Blue Marlin";
		imenaZivotinja [137] = "Common Kestrel Falcon";
		imenaZivotinja [138] = "Foureye Butterflyfish";
		imenaZivotinja [139] = "Spotted Turtle";
		imenaZivotinja [140] = "Common Stonechat";
		imenaZivotinja [141] = "Chocolate Chip Sea Star";
		imenaZivotinja [142] = "Mourning Cloak";
		imenaZivotinja [143] = "Cormorant";
		imenaZivotinja [144] = "Crested Goshawk";
		imenaZivotinja [145] = "Eastern Snake Necked Turtle";
		imenaZivotinja [146] = "Rock Beauty Angelfish";
		imenaZivotinja [147] = "Common Kingfisher";
		imenaZivotinja [148] = "Venustus Hap";
		imenaZivotinja [149] = "Red-headed Trogon";
		imenaZivotinja [150] = "Black-spotted Sea Star";
		imenaZivotinja [151] = "Doris Longwing";
		imenaZivotinja [152] = "Carolina Diamondback Terrapin Turtle";
		imenaZivotinja [153] = "Dalmatinian Pelican";
		imenaZivotinja [154] = "Blue-girdled Angelfish";
		imenaZivotinja [155] = "European Bee-eater";
		imenaZivotinja [156] = "Ribbed Cantharus Seashell";
		imenaZivotinja [157] = "Avocet";
		imenaZivotinja [158] = "Southern Festoon";
		imenaZivotinja [159] = "Chestnut-bellied Rockthrush";
		imenaZivotinja [160] = "Pyramid Butterflyfish";
		imenaZivotinja [161] = "Brahminy Starling";
		imenaZivotinja [162] = "White Stork";
		imenaZivotinja [163] = "Horned Sea Star";
		imenaZivotinja [164] = "Raccoon Butterflyfish";
		imenaZivotinja [165] = "Red-backed Shrike";
		imenaZivotinja [166] = "Bog Turtle";
		imenaZivotinja [167] = "Hill Blue Flycatcher";
		imenaZivotinja [168] = "Yellow Spotted Jezebel";
		imenaZivotinja [169] = "Texas Map Turtle";
		imenaZivotinja [170] = "Bluespine Unicornfish";
		imenaZivotinja [171] = "Zebra Finch";
		imenaZivotinja [172] = "Big Headed Turtle";
		imenaZivotinja [173] = "Durian Redstart";
		imenaZivotinja [174] = "Zebra Angelfish";
		imenaZivotinja [175] = "Common Chaffinch (male)";
		imenaZivotinja [176] = "Beluga Whale";
		imenaZivotinja [177] = "Chinese Softshell Turtle";
		imenaZivotinja [178] = "Black-breasted Thrush";
		imenaZivotinja [179] = "Lined Butterflyfish";

		imenaZivotinja [ 0] = "Рыба-бабочка с капюшоном";
		imenaZivotinja [ 1] = "Красноклювая альциона";
		imenaZivotinja [ 2] = "Звезда ореастер сетчатый";
		imenaZivotinja [ 3] = "Удод";
		imenaZivotinja [ 4] = "Расписная черепаха";
		imenaZivotinja [ 5] = "Нитевидная рыба-бабочка";
		imenaZivotinja [ 6] = "Северная олуша";
		imenaZivotinja [ 7] = "Махаон";
		imenaZivotinja [ 8] = "Полевой воробей";
		imenaZivotinja [ 9] = "Тигровая ципрея";
		imenaZivotinja [10] = "Радужный лорикет";
		imenaZivotinja [11] = "Королевская рыба-ангел";
		imenaZivotinja [12] = "Полосатая черепаха";
		imenaZivotinja [13] = "Краснощёкий настоящий бюльбюль";
		imenaZivotinja [14] = "Морфо менелай";
		imenaZivotinja [15] = "Полосатый дельфин";
		imenaZivotinja [16] = "Линкия";
		imenaZivotinja [17] = "Буроголовая щурка";
		imenaZivotinja [18] = "Серая цапля";
		imenaZivotinja [19] = "Рыба-лисица";
		imenaZivotinja [20] = "Лесная черепаха";
		imenaZivotinja [21] = "Варакушка";
		imenaZivotinja [22] = "Морская звезда Nardoa frianti";
		imenaZivotinja [23] = "Рыба-бабочка однопятнистая";
		imenaZivotinja [24] = "Ушастая сова";
		imenaZivotinja [25] = "Подалирий";
		imenaZivotinja [26] = "Коауильская коробчатая черепаха";
		imenaZivotinja [27] = "Зарянка";
		imenaZivotinja [28] = "Ахатина гигантская";
		imenaZivotinja [29] = "Рыба-бабочка двупятнистая";
		imenaZivotinja [30] = "Центральноамериканский пастушок";
		imenaZivotinja [31] = "Желтобрюхий канареечный вьюрок";
		imenaZivotinja [32] = "Белогрудый хирург";
		imenaZivotinja [33] = "Китайская трёхкилевая черепаха";
		imenaZivotinja [34] = "Соловей-красношейка";
		imenaZivotinja [35] = "Оранжево-пятнистый групер";
		imenaZivotinja [36] = "Синеухий зимородок";
		imenaZivotinja [37] = "Mycteroperca rosacea";
		imenaZivotinja [38] = "Лесная черепаха";
		imenaZivotinja [39] = "Оранжевоголовый земляной дрозд ";
		imenaZivotinja [40] = "Синий кит";
		imenaZivotinja [41] = "Зебрасома парусная Дежардена";
		imenaZivotinja [42] = "Красный кардинал";
		imenaZivotinja [43] = "Морская звезда-подушка";
		imenaZivotinja [44] = "Фебес Филея";
		imenaZivotinja [45] = "Лебедь-шипун";
		imenaZivotinja [46] = "Каймановая черепаха";
		imenaZivotinja [47] = "Звезда Протореастер шоколадная";
		imenaZivotinja [48] = "Ангел-королева";
		imenaZivotinja [49] = "Розовый скворец";
		imenaZivotinja [50] = "Групер бирюзовополосый";
		imenaZivotinja [51] = "Хохлатая синица";
		imenaZivotinja [52] = "Болотная сова";
		imenaZivotinja [53] = "Рыба-попугай";
		imenaZivotinja [54] = "Рубиновогорлый цветосос";
		imenaZivotinja [55] = "Urania leilus";
		imenaZivotinja [56] = "Миссисипская пилоспинная черепаха";
		imenaZivotinja [57] = "Terebra dislocata";
		imenaZivotinja [58] = "Гребешковая патирия";
		imenaZivotinja [59] = "Пламенная альциона";
		imenaZivotinja [60] = "Вьюрок";
		imenaZivotinja [61] = "Пятнистый коралловый групер";
		imenaZivotinja [62] = "Бабочка седлоспинная";
		imenaZivotinja [63] = "Обыкновенный дубонос";
		imenaZivotinja [64] = "Аполемихт трехпятнистый";
		imenaZivotinja [65] = "Канадский журавль";
		imenaZivotinja [66] = "Косатка";
		imenaZivotinja [67] = "Красная куропатка";
		imenaZivotinja [68] = "Центропиг двухцветный";
		imenaZivotinja [69] = "Малая выпь";
		imenaZivotinja [70] = "Обыкновенная мускусная черепаха";
		imenaZivotinja [71] = "Звезда Протореастер красношипая";
		imenaZivotinja [72] = "Тупик";
		imenaZivotinja [73] = "Danaus genutia";
		imenaZivotinja [74] = "Epinephelus bleekeri";
		imenaZivotinja [75] = "Снежнобровая мухоловка";
		imenaZivotinja [76] = "Восточная коробчатая черепаха";
		imenaZivotinja [77] = "Церитиум";
		imenaZivotinja [78] = "Обыкновенная майна";
		imenaZivotinja [79] = "Французский ангел";
		imenaZivotinja [80] = "Звезда эхинастер";
		imenaZivotinja [81] = "Красноухая пресноводная черепаха";
		imenaZivotinja [82] = "Черноголовый монарх";
		imenaZivotinja [83] = "Императорский ангел";
		imenaZivotinja [84] = "Синица";
		imenaZivotinja [85] = "Hamadryas laodamia";
		imenaZivotinja [86] = "Масковый ткач";
		imenaZivotinja [87] = "Ангел-анулярис";
		imenaZivotinja [88] = "Красная канарейка";
		imenaZivotinja [89] = "Желтобрюхий слайдер";
		imenaZivotinja [90] = "Двухкоготная черепаха";
		imenaZivotinja [91] = "Щегол";
		imenaZivotinja [92] = "Адмирал";
		imenaZivotinja [93] = "Синяя мухоловка";
		imenaZivotinja [94] = "Групер-таувина";
		imenaZivotinja [95] = "Виноградная улитка";
		imenaZivotinja [96] = "Китовая акула";
		imenaZivotinja [97] = "Колючая морская звезда";
		imenaZivotinja [98] = "Жёлтая зебрасома";
		imenaZivotinja [99] = "Венценосный журавль";
		imenaZivotinja [100] = "Синехвостка";
		imenaZivotinja [101] = "Европейская болотная черепаха";
		imenaZivotinja [102] = "Голубая сойка";
		imenaZivotinja [103] = "Бабочка Раффла";
		imenaZivotinja [104] = "Перламутровка эвфросина";
		imenaZivotinja [105] = "Оливковый дрозд";
		imenaZivotinja [106] = "Фоладиды";
		imenaZivotinja [107] = "Краснобрюхая короткошейная черепаха";
		imenaZivotinja [108] = "Трёхполосая рыба-бабочка";
		imenaZivotinja [109] = "Радужный тукан";
		imenaZivotinja [110] = "Индийская морская звезда";
		imenaZivotinja [111] = "Белопоясничный шама-дрозд";
		imenaZivotinja [112] = "Черепаха расписная коробчатая";
		imenaZivotinja [113] = "Жёлтомасковый ангел";
		imenaZivotinja [114] = "Краснолицая лиоцихла";
		imenaZivotinja [115] = "Semicassis granulata";
		imenaZivotinja [116] = "Ультрамариновая мухоловка";
		imenaZivotinja [117] = "Оранжево-пятнистый групер";
		imenaZivotinja [118] = "Павлиний глаз";
		imenaZivotinja [119] = "Серебристоухая месия";
		imenaZivotinja [120] = "Рыба-клоун";
		imenaZivotinja [121] = "Полосатый зимородок";
		imenaZivotinja [122] = "Горная черепаха";
		imenaZivotinja [123] = "Pentaceraster cumingi";
		imenaZivotinja [124] = "Обыкновенная сипуха";
		imenaZivotinja [125] = "Садовая улитка";
		imenaZivotinja [126] = "Черноголовый настоящий бюльбюль";
		imenaZivotinja [127] = "Длиннорылая рыба-бабочка";
		imenaZivotinja [128] = "Обыкновенная лазоревка";
		imenaZivotinja [129] = "Tectarius Coronatus";
		imenaZivotinja [130] = "Свиристель";
		imenaZivotinja [131] = "Каштановая складная черепаха";
		imenaZivotinja [132] = "Облачный групер";
		imenaZivotinja [133] = "Данаида монарх";
		imenaZivotinja [134] = "Снегирь";
		imenaZivotinja [135] = "Фромия элегантная";
		imenaZivotinja [136] = "Атлантический голубой марлин";
		imenaZivotinja [137] = "Обыкновенная пустельга";
		imenaZivotinja [138] = "Четырёхглазая рыба-бабочка";
		imenaZivotinja [139] = "Пятнистая черепаха";
		imenaZivotinja [140] = "Черноголовый чекан";
		imenaZivotinja [141] = "Звезда протореастер шоколадная";
		imenaZivotinja [142] = "Траурница";
		imenaZivotinja [143] = "Большой баклан";
		imenaZivotinja [144] = "Хохлатый ястреб";
		imenaZivotinja [145] = "Австралийская змеиношеяя черепаха";
		imenaZivotinja [146] = "Ангел-изабелита трёхцветная";
		imenaZivotinja [147] = "Обыкновенный зимородок";
		imenaZivotinja [148] = "Золотой леопард";
		imenaZivotinja [149] = "Красноголовый азиатский трогон";
		imenaZivotinja [150] = "Fromia milleporella";
		imenaZivotinja [151] = "Heliconius doris";
		imenaZivotinja [152] = "Бугорчатая черепаха";
		imenaZivotinja [153] = "Кудрявый пеликан";
		imenaZivotinja [154] = "Оранжевый ангел";
		imenaZivotinja [155] = "Золотистая щурка";
		imenaZivotinja [156] = "Hesperisternia multangula";
		imenaZivotinja [157] = "Шилоклювка";
		imenaZivotinja [158] = "Поликсена";
		imenaZivotinja [159] = "Каменный каштановобрюхий дрозд";
		imenaZivotinja [160] = "Гемитаурихт пирамидальный";
		imenaZivotinja [161] = "Браминский скворец";
		imenaZivotinja [162] = "Белый аист";
		imenaZivotinja [163] = "Звезда протореастер шоколадная";
		imenaZivotinja [164] = "Рыба-бабочка-енот (Лунула)";
		imenaZivotinja [165] = "Обыкновенный жулан";
		imenaZivotinja [166] = "Болотная черепаха Мюленберга";
		imenaZivotinja [167] = "Горная голубая мухоловка-циорнис";
		imenaZivotinja [168] = "Delias nysa";
		imenaZivotinja [169] = "Техасская горбатая черепаха";
		imenaZivotinja [170] = "Однорогая рыба-носорог";
		imenaZivotinja [171] = "Зебровая амадина";
		imenaZivotinja [172] = "Большеголовая черепаха";
		imenaZivotinja [173] = "Сибирская горихвостка";
		imenaZivotinja [174] = "Лирохвостая рыба-ангел";
		imenaZivotinja [175] = "Зяблик";
		imenaZivotinja [176] = "Белуха";
		imenaZivotinja [177] = "Дальневосточная черепаха";
		imenaZivotinja [178] = "Черногрудый дрозд";
		imenaZivotinja [179] = "Бабочка молочная линейная";
	}

	/// <summary>
	/// Highlights the button that matches xxx and puts the other two back to their normal sprites.
	/// It returns true if xxx is one of the three buttons, so the caller can tell whether the
	/// pointer is over this display's controls.
	/// </summary>
	public bool PrikazZivotinjaMouseOver(GameObject xxx){

		// If xxx matches none of the three fields, temp stays false and no sprite is changed. In
		// that case the caller has to call PrikazZivotinjaMouseNotOver to clear any earlier
		// highlight.
		bool temp = false;

		// The == operator on UnityEngine.Object compares the objects themselves. Destroyed objects
		// also count as equal to null, so a null xxx only matches a field that is null or
		// destroyed.
		if (zivotinjeStrelicaPrevious == xxx) {

			// Each button's sprite is copied from a template object's SpriteRenderer. Element 1 of
			// a template array is used for the button under the pointer and element 0 for the
			// others. Because the other two buttons are reset here, moving straight from one
			// button to another leaves only the new one highlighted.
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite     = mustraZivotinjeStrelicaNext [0]    .GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite             = mustraZivotinjeBack [0]            .GetComponent<SpriteRenderer> ().sprite;
	
			temp = true;
		}

		// Same pattern for the next button: its own element 1, with element 0 for previous and
		// back.
		if (zivotinjeStrelicaNext == xxx) {

			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite     = mustraZivotinjeStrelicaNext [1]    .GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite             = mustraZivotinjeBack [0]            .GetComponent<SpriteRenderer> ().sprite;
	
			temp = true;
		}

		// Same pattern for the back button. The three checks are separate ifs, not else-ifs, so if
		// two fields held the same object, the sprites set last would win.
		if (zivotinjeBack == xxx) {
			
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite             = mustraZivotinjeBack [1]            .GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite     = mustraZivotinjeStrelicaNext [0]    .GetComponent<SpriteRenderer> ().sprite;
	
			temp = true;
		}

		return temp;
	}

	/// <summary>
	/// Puts all three buttons back to element 0 of their template arrays. This clears whichever
	/// highlight PrikazZivotinjaMouseOver last set. The call has no effect if nothing was
	/// highlighted.
	/// </summary>
	public void PrikazZivotinjaMouseNotOver(){

		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite     = mustraZivotinjeStrelicaNext [0]    .GetComponent<SpriteRenderer> ().sprite;
		zivotinjeBack.GetComponent<SpriteRenderer> ().sprite             = mustraZivotinjeBack [0]            .GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Turns a pressed object into a button code: 1 for previous, 2 for next, 3 for back. Any other
	/// object gives -10.
	/// </summary>
	public int PrikazZivotinjaPritisnutoDugme(GameObject xxx){

		// -10 is the value returned when no button matches. The valid codes are 1 to 3, so a
		// caller can detect a miss by checking for a value outside that range.
		int temp = -10;

		if (zivotinjeStrelicaPrevious == xxx) {
			temp = 1;
		}

		if (zivotinjeStrelicaNext == xxx) {
			temp = 2;
		}

		// The checks run one after another without else. If two fields held the same object, the
		// later check would win. For example, if next and back were the same object, the result
		// would be 3, not 2.
		if (zivotinjeBack == xxx) {
			temp = 3;
		}

		return temp;
	}

	/// <summary>
	/// Sets timeOfAnimationPrikazZivotinja back to 0. It only writes the field and touches nothing
	/// else.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero(){
		timeOfAnimationPrikazZivotinja = 0;
	}

	/// <summary>
	/// Makes the whole display invisible by setting alpha to 0 on every part. Objects stay active
	/// and keep their positions, so they can be made visible again by raising the alpha.
	/// </summary>
	public void MapaZatamniPrikazZivotinja(){

		// Renderer.material gives each object its own material instance. Setting its color
		// therefore changes only this object and leaves any shared material asset unchanged. Black
		// with alpha 0 is fully transparent when the shader uses alpha.
		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (0f,0f,0f,0f);

		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
		
		// Runs over the first UKUPAN_BROJ_ZIVOTINJA entries. Both zivotinja and zivotinjaSilueta
		// must have at least that many elements, each with a Renderer attached.
		for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++) {

			zivotinja [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
				
			zivotinjaSilueta [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}

		// GetComponentsInChildren includes the object's own Image and, by default, only active
		// children. Inactive images are skipped and stay as they were. The result replaces
		// whatever array the images field held before.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren <Image> ();

		foreach (Image img in images) {
			img.color = new Color (0f, 0f, 0f, 0f);
		}

		// Clears the twelve name labels, one for each slot in the layout from
		// UzmiPozicijeZivotinja. RGB stays at a 0.3 grey while alpha goes to 0, so only the alpha
		// needs raising to show grey text again. ispisImenaZivotinja must have at least 12
		// elements.
		for (int i = 0; i < 12; i++) {
		
			float r = 0.3f;
			float g = 0.3f;
			float b = 0.3f;
			float a = 0f;

			ispisImenaZivotinja[i].color = new Color(r,g,b,a);
		}
	}
}
