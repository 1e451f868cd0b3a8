/*
 * Stand-in for Windows kernel32.dll: GetPrivateProfileString and WritePrivateProfileString,
 * as CStatus/IniFile.cs calls them through P/Invoke (Mono passes the strings as UTF-8
 * char*, the StringBuilder as a char buffer of nSize characters).
 * INI files: "[section]" lines, "key=value" lines, ';' comments; section and key names match
 * without regard to case, blanks around names and values are dropped, CR LF or LF line ends.
 * Writing a key creates the section and the file; a null value removes the key, a null key
 * removes the whole section.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **line; int count; } ini_t;

static char *trim( char *s )
{
	char *e;
	while( *s && isspace( (unsigned char)*s ) ) s++;
	e = s + strlen( s );
	while( e > s && isspace( (unsigned char)e[-1] ) ) *--e = '\0';
	return s;
}

static void ini_add( ini_t *ini, int at, const char *text )
{
	ini->line = realloc( ini->line, sizeof( char * ) * ( ini->count + 1 ) );
	memmove( ini->line + at + 1, ini->line + at, sizeof( char * ) * ( ini->count - at ) );
	ini->line[at] = strdup( text );
	ini->count++;
}

static void ini_remove( ini_t *ini, int at, int n )
{
	int i;
	for( i = at; i < at + n; i++ ) free( ini->line[i] );
	memmove( ini->line + at, ini->line + at + n, sizeof( char * ) * ( ini->count - at - n ) );
	ini->count -= n;
}

static void ini_read( ini_t *ini, const char *file )
{
	char buf[4096];
	FILE *fp = fopen( file, "r" );
	ini->line = NULL;
	ini->count = 0;
	if( fp == NULL ) return;
	while( fgets( buf, sizeof( buf ), fp ) )
	{
		buf[strcspn( buf, "\r\n" )] = '\0';
		ini_add( ini, ini->count, buf );
	}
	fclose( fp );
}

static void ini_free( ini_t *ini )
{
	ini_remove( ini, 0, ini->count );
	free( ini->line );
}

static int blank( const char *s )
{
	while( *s && isspace( (unsigned char)*s ) ) s++;
	return *s == '\0';
}

/* The section header's name, or NULL for any other line (the line is copied to tmp). */
static char *section_name( const char *line, char *tmp, size_t size )
{
	char *s, *e;
	snprintf( tmp, size, "%s", line );
	s = trim( tmp );
	if( *s != '[' || ( e = strchr( s, ']' ) ) == NULL ) return NULL;
	*e = '\0';
	return trim( s + 1 );
}

/* First line of the section (after its header) and the line after its end; -1 when missing. */
static int find_section( ini_t *ini, const char *section, int *end )
{
	char tmp[4096], *name;
	int i, start = -1;
	for( i = 0; i < ini->count; i++ )
	{
		name = section_name( ini->line[i], tmp, sizeof( tmp ) );
		if( name == NULL ) continue;
		if( start >= 0 ) break;
		if( strcasecmp( name, section ) == 0 ) start = i + 1;
	}
	*end = i;
	return start;
}

/* Line of the key inside [start, end), or -1; *value points into tmp. */
static int find_key( ini_t *ini, int start, int end, const char *key, char *tmp, size_t size, char **value )
{
	char *s, *eq;
	int i;
	for( i = start; i < end; i++ )
	{
		snprintf( tmp, size, "%s", ini->line[i] );
		s = trim( tmp );
		if( *s == ';' || ( eq = strchr( s, '=' ) ) == NULL ) continue;
		*eq = '\0';
		if( strcasecmp( trim( s ), key ) == 0 )
		{
			*value = trim( eq + 1 );
			return i;
		}
	}
	return -1;
}

int GetPrivateProfileString( const char *lpAppName, const char *lpKeyName, const char *lpDefault,
	char *lpReturnedString, int nSize, const char *lpFileName )
{
	ini_t ini;
	char tmp[4096], *value = NULL;
	const char *result = lpDefault ? lpDefault : "";
	int start, end, len;

	if( lpReturnedString == NULL || nSize <= 0 ) return 0;
	ini_read( &ini, lpFileName );
	if( lpAppName && lpKeyName && ( start = find_section( &ini, lpAppName, &end ) ) >= 0
		&& find_key( &ini, start, end, lpKeyName, tmp, sizeof( tmp ), &value ) >= 0 )
	{
		len = strlen( value );
		/* A value in matching quotes loses them, as on Windows. */
		if( len >= 2 && ( value[0] == '"' || value[0] == '\'' ) && value[len - 1] == value[0] )
		{
			value[len - 1] = '\0';
			value++;
		}
		result = value;
	}

	/* At most nSize - 1 bytes, cut at a UTF-8 character boundary, then the terminating null. */
	len = strlen( result );
	if( len > nSize - 1 )
	{
		len = nSize - 1;
		while( len > 0 && ( (unsigned char)result[len] & 0xC0 ) == 0x80 ) len--;
	}
	memcpy( lpReturnedString, result, len );
	lpReturnedString[len] = '\0';
	ini_free( &ini );
	return len;
}

int WritePrivateProfileString( const char *lpAppName, const char *lpKeyName, const char *lpString,
	const char *lpFileName )
{
	ini_t ini;
	char tmp[4096], *value, *text;
	FILE *fp;
	int start, end, at, i;

	if( lpAppName == NULL || lpFileName == NULL ) return 0;
	ini_read( &ini, lpFileName );
	start = find_section( &ini, lpAppName, &end );

	if( lpKeyName == NULL )
	{
		if( start >= 0 ) ini_remove( &ini, start - 1, end - start + 1 );
	}
	else
	{
		at = start >= 0 ? find_key( &ini, start, end, lpKeyName, tmp, sizeof( tmp ), &value ) : -1;
		if( lpString == NULL )
		{
			if( at >= 0 ) ini_remove( &ini, at, 1 );
		}
		else
		{
			text = malloc( strlen( lpKeyName ) + strlen( lpString ) + 2 );
			sprintf( text, "%s=%s", lpKeyName, lpString );
			if( at >= 0 )
			{
				free( ini.line[at] );
				ini.line[at] = text;
				text = NULL;
			}
			else if( start >= 0 )
			{
				/* After the section's last non-blank line. */
				for( at = end; at > start && blank( ini.line[at - 1] ); at-- );
				ini_add( &ini, at, text );
			}
			else
			{
				snprintf( tmp, sizeof( tmp ), "[%s]", lpAppName );
				ini_add( &ini, ini.count, tmp );
				ini_add( &ini, ini.count, text );
			}
			free( text );
		}
	}

	fp = fopen( lpFileName, "w" );
	if( fp != NULL )
	{
		for( i = 0; i < ini.count; i++ ) fprintf( fp, "%s\r\n", ini.line[i] );
		fclose( fp );
	}
	ini_free( &ini );
	return fp != NULL;
}
