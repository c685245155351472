/// <summary>
/// Per-level coordinates of the hidden location that Level04.cs reads: the hidden background's centre in its own
/// 1024x768 picture, the portal's coordinates (as Level04.PocetnePozicijePredmeta.cs sets them) and the hidden background's end X
/// (as Level04ManagerScript has it).
/// </summary>
public static class KoordinateSkrivenePozadine
{
	public const float SKRIVENA_POZADINA_CENTAR_X_Level_04 = Level04.SIRINA_SKRIVENE_POZADINE / 2f;
	public const float SKRIVENA_POZADINA_CENTAR_Y_Level_04 = Level04.VISINA_SKRIVENE_POZADINE / 2f;
	public const float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X_Level_04 = 96f;
	public const float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y_Level_04 = -43f;
	public const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE_Level_04 = 0f;
}
