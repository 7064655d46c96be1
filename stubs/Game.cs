// Stands in for TABS started with BepInEx: loads the plugin, then asks a CharacterItem.
#:project ../src
#:property PublishAot=false
new NoClothingFilter.Plugin();
var item = new Landfall.TABS.CharacterItem { unitBase = args[0], unitBases = args.Skip(1).ToList() };
Console.WriteLine(item.UnitbaseAllowed());
