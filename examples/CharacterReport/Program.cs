// Example: reads a game client's skills table and a character blob, and checks the character's
// skills against its kind.
using System;
using System.IO;
using Ixsarix.Pegasus.Data.DataBlob;
using Ixsarix.Pegasus.Data.DefinitionDatabase;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;
using Ixsarix.Pegasus.Data.Services;
using Ixsarix.Pegasus.IO.VirtualFileSystem;

// Both checks run before anything is read, so a wrong argument count, a missing folder or a
// missing blob file exits with code 1.
if ( args.Length != 2 || Directory.Exists( args[0] ) == false || File.Exists( args[1] ) == false ) {
    Console.Error.WriteLine( "usage: CharacterReport <game client folder> <character blob file>" );
    return 1;
}

var client = new FolderVirtualFileSystem( args[0] );
// A null result from Get is replaced by an empty array, so the loop then prints no skill lines
// instead of failing.
foreach ( Skill skill in new DefinitionDatabase<SkillMap, Skill>().Get( client ) ?? Array.Empty<Skill>() ) {
    Console.WriteLine( $"skill {skill.Identifier} {skill.Shortcut} {skill.Name}" );
}

// The blob is read once, and the same bytes go to both the reader and VerifySkills.
byte[] blob = File.ReadAllBytes( args[1] );
CharacterBlobInformation character = new CharacterBlobReader().Read( blob );
Console.WriteLine( $"character {character.Header.CharacterIdentifier}, kind {character.Header.CharacterType}, blob version {character.Header.Version}" );
Console.WriteLine( $"STR {character.Skills.StrenghtLevel} DEX {character.Skills.DexterityLevel} CON {character.Skills.ConstitutionLevel} INT {character.Skills.IntelligenceLevel} PSI {character.Skills.PsiLevel}" );

// Only CharacterDataValidationException is caught: its message is printed and the program still
// returns 0, while any other exception ends the program.
try {
    new CharacterService( client ).VerifySkills( blob );
    Console.WriteLine( "skills ok" );
}
catch ( CharacterDataValidationException exception ) {
    Console.WriteLine( exception.Message );
}
return 0;
