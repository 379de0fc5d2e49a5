/*
 * Builds SQLite query text as plain strings for the PEOPLE, ITEM, ITEMPEOPLELIST and STATUS
 * tables, which callers join into SELECT, FROM, WHERE and ORDER BY statements. Nested static
 * classes form a path such as Sql.Expression.People.Desc.Phone, and each class exposes ToString
 * overloads that fill in defaults and forward to its fullest overload. Desc classes build computed
 * columns with an optional alias. Aggregate.Count classes build counting subqueries tied to an
 * outer [USERFILE] row, and the Alarm filters feed into the ITEM count. Strings are rebuilt on
 * every call; the only stored value is the static People ORDER BY field.
 */
using System;

namespace PeldeNex.Contrats
{
  /// <summary>
  /// A container only: every member below is a nested class whose static ToString methods return
  /// SQL fragments, and the parameterless constructors hold no state.
  /// </summary>
  public class Sql
  {
    public Sql() {}

    public class Alias
    {
      public Alias() {}

      /// <summary>
      /// Returns the alias text for an Aggregate.Count column, and an empty string when _Alias is
      /// false. A non-empty _AliasName is kept as given if it already contains " as "; otherwise "
      /// as " is put in front, so "Total" becomes " as Total" and " as Total" stays the same. An
      /// empty name falls back to _DefaultAliasName, which callers pass with its own leading " as
      /// ". A null name is not equal to string.Empty, so IndexOf is called on null and throws
      /// NullReferenceException.
      /// </summary>
      public static string ToString(bool _Alias, string _AliasName, string _DefaultAliasName)
      {
        string szRet = "";
        if (_Alias)
        {
          if (_AliasName != string.Empty)
          {
            szRet = _AliasName;
            if (szRet.IndexOf(" as ") == -1)
              szRet = " as " + szRet;
          }
          else
            szRet = _DefaultAliasName;
        }

        return szRet;
      }
    }

    public class Expression
    {
      public Expression() {}

      /// <summary>
      /// Pieces for reading the PEOPLE table on its own: the row list, display descriptions and a
      /// per-file count.
      /// </summary>
      public class People
      {
        public People() {}

        public class Command
        {
          public Command() {}

          /// <summary>
          /// Sort clause for PEOPLE rows: company name first, then name, then forename. Unlike the
          /// other pieces this is a public static field rather than a method, so every caller reads
          /// the same stored value.
          /// </summary>
          public static string OrderBy = "ORDER BY [PEOPLE].[CompanyName], [PEOPLE].[Name], [PEOPLE].[ForeName]";

          public class Select
          {
            /// <summary>
            /// Lists the 19 stored PEOPLE columns, then seven computed description columns under
            /// their default aliases (PeoplePhoneDesc, PeoplePhoneMultipleLinesDesc,
            /// PeopleEmailDesc, PeopleEmailMultipleLinesDesc, PeopleCityDesc,
            /// PeopleCityMultipleLinesDesc and PeopleDesc), so a reader can fetch them by name. The
            /// text ends with no comma or space, so the caller adds a space before the FROM piece.
            /// </summary>
            public static string ToString()
            {
              return "SELECT " +
                      "[PEOPLE].[Id], " +
                      "[PEOPLE].[Id_File], " +
                      "[PEOPLE].[Code], " +
                      "[PEOPLE].[CompanyName], " +
                      "[PEOPLE].[Civility], " +
                      "[PEOPLE].[Name], " +
                      "[PEOPLE].[ForeName], " +
                      "[PEOPLE].[Address1], " +
                      "[PEOPLE].[Address2], " +
                      "[PEOPLE].[PostCode], " +
                      "[PEOPLE].[City], " +
                      "[PEOPLE].[Country], " +
                      "[PEOPLE].[Phone1], " +
                      "[PEOPLE].[Phone2], " +
                      "[PEOPLE].[Fax], " +
                      "[PEOPLE].[Email1], " +
                      "[PEOPLE].[Email2], " +
                      "[PEOPLE].[WebSite], " +
                      "[PEOPLE].[Comment], " +
                      Sql.Expression.People.Desc.Phone.ToString() + ", " +
                      Sql.Expression.People.Desc.Phone.MultipleLines.ToString() + ", " +
                      Sql.Expression.People.Desc.Email.ToString() + ", " +
                      Sql.Expression.People.Desc.Email.MultipleLines.ToString() + ", " +
                      Sql.Expression.People.Desc.City.ToString() + ", " +
                      Sql.Expression.People.Desc.City.MultipleLines.ToString() + ", " +
                      Sql.Expression.People.Desc.ToString();
            }
          }

          public class From
          {
            public static string ToString()
            {
              // Single-table source for both the PEOPLE select and the People count subquery; the
              // count puts a space after it before its WHERE.
              return "FROM [PEOPLE]";
            }

            public From() {}
          }
        }

        /// <summary>
        /// Computed display text for one PEOPLE row. In this and every similar Desc-style class
        /// below, the parameterless overload turns the alias on with its default name, the bool
        /// overload chooses whether any alias is added, and the string overload turns it on with
        /// the text given. That text is appended exactly as given, so it must carry its own leading
        /// " as ", for example " as Who".
        /// </summary>
        public class Desc
        {
          public static string ToString()
          {
            return ToString(true, "");
          }
          public static string ToString(bool _Alias)
          {
            return ToString(_Alias, "");
          }
          public static string ToString(string _AliasName)
          {
            return ToString(true, _AliasName);
          }
          public static string ToString(bool _Alias, string _AliasName)
          {
            // A non-empty, non-NULL company name wins. Otherwise civility, name and forename are
            // joined with single spaces and trimmed. With CompanyName '', Civility 'M.', Name
            // 'Martin' and ForeName '' the value is 'M. Martin', because trim removes the trailing
            // space left by the empty forename.
            string szRet = "(CASE WHEN ([PEOPLE].[CompanyName] not null AND [PEOPLE].[CompanyName] != '') THEN [PEOPLE].[CompanyName] ELSE trim([PEOPLE].[Civility] || ' ' || [PEOPLE].[Name] || ' ' || [PEOPLE].[ForeName]) END)";
            // An empty alias name means the default " as PeopleDesc". With _Alias false nothing is
            // appended, so the bare expression can be nested inside other SQL.
            szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleDesc") : "";

            return szRet;
          }

          public Desc() {}

          public class CompanyName
          {
            public static string ToString()
            {
              return ToString(true, "", "Nom de l'entreprise : ");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "", "Nom de l'entreprise : ");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName, "Nom de l'entreprise : ");
            }
            /// <summary>
            /// Returns the company name prefixed by _Label, or '' when the company name is empty or
            /// NULL; the outer trim then removes spaces at both ends. Item.People passes an empty
            /// label to get only the bare name.
            /// </summary>
            public static string ToString(bool _Alias, string _AliasName, string _Label)
            {
              // The label is placed inside a SQL string literal, so each single quote is doubled:
              // "Nom de l'entreprise : " becomes 'Nom de l''entreprise : '. A null label is
              // treated as empty.
              string szRet = "trim((CASE WHEN [PEOPLE].[CompanyName] not null AND [PEOPLE].[CompanyName] != '' THEN '" + (_Label ?? "").Replace("'", "''") + "' || [PEOPLE].[CompanyName] ELSE '' END))";
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyNameDesc") : "";

              return szRet;
            }

            public CompanyName() {}
          }

          public class Phone
          {
            public static string ToString()
            {
              return ToString(true, "", " - ");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "", " - ");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName, " - ");
            }
            /// <summary>
            /// Joins Phone1 and Phone2 with _Separator. The separator is added only when Phone2 is
            /// not empty. With Phone1 '01 02', Phone2 '06 07' and the default " - " the value is
            /// '01 02 - 06 07'; with Phone2 '' it is just '01 02'.
            /// </summary>
            public static string ToString(bool _Alias, string _AliasName, string _Separator)
            {
              string szRet = "trim([PEOPLE].[Phone1] || CASE WHEN [PEOPLE].[Phone2] != '' THEN '" + _Separator + "' || [PEOPLE].[Phone2] ELSE '' END)";
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeoplePhoneDesc") : "";

              return szRet;
            }

            public Phone() {}

            public class MultipleLines
            {
              public static string ToString()
              {
                return ToString(true, "");
              }
              public static string ToString(bool _Alias)
              {
                return ToString(_Alias, "");
              }
              public static string ToString(string _AliasName)
              {
                return ToString(true, _AliasName);
              }
              /// <summary>
              /// Resolves the alias here, before calling Phone.ToString. With _Alias true, an empty
              /// name becomes " as PeoplePhoneMultipleLinesDesc"; since that text is non-empty,
              /// Phone.ToString appends it instead of its own default. With _Alias false, an empty
              /// name and false are passed, so no alias is added. The C# "\n" puts a real newline
              /// character into the SQL literal, so the two numbers come out on separate lines.
              /// </summary>
              public static string ToString(bool _Alias, string _AliasName)
              {
                return Sql.Expression.People.Desc.Phone.ToString(_Alias, _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeoplePhoneMultipleLinesDesc") : "", "\n");
              }

              public MultipleLines() {}
            }
          }

          public class Phone1
          {
            public static string ToString()
            {
              return ToString(true, "", "Téléphone fixe : ");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "", "Téléphone fixe : ");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName, "Téléphone fixe : ");
            }
            public static string ToString(bool _Alias, string _AliasName, string _Label)
            {
              // Adds the label only when Phone1 is not empty, so '01 02' gives 'Téléphone fixe :
              // 01 02' and an empty number gives ''. Phone2, Fax, Email1 and Email2 below follow
              // the same shape, each with its own column, label and default alias.
              string szRet = "trim((CASE WHEN [PEOPLE].[Phone1] != '' THEN '" + _Label + "' || [PEOPLE].[Phone1] ELSE '' END))";
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeoplePhone1Desc") : "";

              return szRet;
            }

            public Phone1() {}
          }

          public class Phone2
          {
            public static string ToString()
            {
              return ToString(true, "", "Téléphone portable : ");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "", "Téléphone portable : ");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName, "Téléphone portable : ");
            }
            public static string ToString(bool _Alias, string _AliasName, string _Label)
            {
              string szRet = "trim((CASE WHEN [PEOPLE].[Phone2] != '' THEN '" + _Label + "' || [PEOPLE].[Phone2] ELSE '' END))";
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeoplePhone2Desc") : "";

              return szRet;
            }

            public Phone2() {}
          }

          public class Fax
          {
            public static string ToString()
            {
              return ToString(true, "", "Fax : ");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "", "Fax : ");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName, "Fax : ");
            }
            public static string ToString(bool _Alias, string _AliasName, string _Label)
            {
              string szRet = "trim((CASE WHEN [PEOPLE].[Fax] != '' THEN '" + _Label + "' || [PEOPLE].[Fax] ELSE '' END))";
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleFaxDesc") : "";

              return szRet;
            }

            public Fax() {}
          }

          public class Email
          {
            public static string ToString()
            {
              return ToString(true, "", " - ");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "", " - ");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName, " - ");
            }
            public static string ToString(bool _Alias, string _AliasName, string _Separator)
            {
              // Uses the same joining rule as Phone, over Email1 and Email2: the separator appears
              // only when Email2 is not empty, so 'A' and 'B' with " - " give 'A - B'.
              string szRet = "trim([PEOPLE].[Email1] || CASE WHEN [PEOPLE].[Email2] != '' THEN '" + _Separator + "' || [PEOPLE].[Email2] ELSE '' END)";
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleEmailDesc") : "";

              return szRet;
            }

            public Email() {}

            public class MultipleLines
            {
              public static string ToString()
              {
                return ToString(true, "");
              }
              public static string ToString(bool _Alias)
              {
                return ToString(_Alias, "");
              }
              public static string ToString(string _AliasName)
              {
                return ToString(true, _AliasName);
              }
              public static string ToString(bool _Alias, string _AliasName)
              {
                // Resolves the alias the same way as Phone.MultipleLines, defaulting to " as
                // PeopleEmailMultipleLinesDesc", and uses a newline as the separator.
                return Sql.Expression.People.Desc.Email.ToString(_Alias, _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleEmailMultipleLinesDesc") : "", "\n");
              }

              public MultipleLines() {}
            }
          }

          public class Email1
          {
            public static string ToString()
            {
              return ToString(true, "", "Email : ");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "", "Email : ");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName, "Email : ");
            }
            public static string ToString(bool _Alias, string _AliasName, string _Label)
            {
              string szRet = "trim((CASE WHEN [PEOPLE].[Email1] != '' THEN '" + _Label + "' || [PEOPLE].[Email1] ELSE '' END))";
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleEmail1Desc") : "";

              return szRet;
            }

            public Email1() {}
          }
          
          public class Email2
          {
            public static string ToString()
            {
              return ToString(true, "", "Email : ");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "", "Email : ");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName, "Email : ");
            }
            public static string ToString(bool _Alias, string _AliasName, string _Label)
            {
              string szRet = "trim((CASE WHEN [PEOPLE].[Email2] != '' THEN '" + _Label + "' || [PEOPLE].[Email2] ELSE '' END))";
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleEmail2Desc") : "";

              return szRet;
            }

            public Email2() {}
          }

          public class Address
          {
            public static string ToString()
            {
              return ToString(true, "", " - ");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "", " - ");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName, " - ");
            }
            public static string ToString(bool _Alias, string _AliasName, string _Separator)
            {
              // Address2 is added after the separator only when it is not empty, so Address1 '1
              // rue A' with Address2 'Bat B' gives '1 rue A - Bat B', and with Address2 '' gives
              // '1 rue A'.
              string szRet = "trim([PEOPLE].[Address1] || (CASE WHEN [PEOPLE].[Address2] != '' THEN '" + _Separator + "' || [PEOPLE].[Address2] ELSE '' END))";
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleAddressDesc") : "";

              return szRet;
            }

            public Address() {}

            public class MultipleLines
            {
              public static string ToString()
              {
                // The newline separator puts Address2 on its own line. The fixed name passed here
                // is appended by Address.ToString only when _Alias is true; with false it is
                // ignored.
                return Sql.Expression.People.Desc.Address.ToString(true, "PeopleAddressMultipleLinesDesc", "\n");
              }
              public static string ToString(bool _Alias)
              {
                return Sql.Expression.People.Desc.Address.ToString(_Alias, "PeopleAddressMultipleLinesDesc", "\n");
              }
              public static string ToString(string _AliasName)
              {
                return Sql.Expression.People.Desc.Address.ToString(true, _AliasName, "\n");
              }

              public MultipleLines() {}
            }
          }

          public class CompleteAddress
          {
            public static string ToString()
            {
              return ToString(true, "", " - ");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "", " - ");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName, " - ");
            }
            public static string ToString(bool _Alias, string _AliasName, string _Separator)
            {
              // Builds the address part and the city part with their aliases switched off, then
              // joins them with _Separator, so the whole expression gets one alias. With Address1
              // '1 rue A', Address2 '', PostCode '75001', City 'Paris', Country 'France' and " -
              // ", the value is '1 rue A - 75001 Paris (France)'. The city part uses its own
              // default space separator, so the country stays on the city line even when
              // _Separator is a newline.
              string szRet = Sql.Expression.People.Desc.Address.ToString(false, "", _Separator) + " || '" + _Separator + "' || " + Sql.Expression.People.Desc.City.ToString(false);
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleCompleteAddressDesc") : "";

              return szRet;
            }

            public CompleteAddress() {}

            public class MultipleLines
            {
              public static string ToString()
              {
                // Multi-line form: the address lines and the city line are split by newlines.
                return Sql.Expression.People.Desc.CompleteAddress.ToString(true, "PeopleCompleteAddressMultipleLinesDesc", "\n");
              }
              public static string ToString(bool _Alias)
              {
                return Sql.Expression.People.Desc.CompleteAddress.ToString(_Alias, "PeopleCompleteAddressMultipleLinesDesc", "\n");
              }
              public static string ToString(string _AliasName)
              {
                return Sql.Expression.People.Desc.CompleteAddress.ToString(true, _AliasName, "\n");
              }

              public MultipleLines() {}
            }
          }

          public class City
          {
            public static string ToString()
            {
              return ToString(true, "", " ");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "", " ");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName, " ");
            }
            public static string ToString(bool _Alias, string _AliasName, string _Separator)
            {
              // Post code and city are always joined by one space. The country is added in
              // brackets after _Separator only when it is not empty. '75001', 'Paris' and 'France'
              // with the default " " give '75001 Paris (France)'; with an empty country the value
              // is '75001 Paris'.
              string szRet = "trim([PEOPLE].[PostCode] || ' ' || [PEOPLE].[City] || CASE WHEN [PEOPLE].[Country] != '' THEN '" + _Separator + "' || '(' || [PEOPLE].[Country] || ')' ELSE '' END)";
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleCityDesc") : "";

              return szRet;
            }

            public City() {}

            public class MultipleLines
            {
              public static string ToString()
              {
                return ToString(true, "");
              }
              public static string ToString(bool _Alias)
              {
                return ToString(_Alias, "");
              }
              public static string ToString(string _AliasName)
              {
                return ToString(true, _AliasName);
              }
              public static string ToString(bool _Alias, string _AliasName)
              {
                // Resolves the alias the same way as Phone.MultipleLines. The newline moves the
                // bracketed country to a second line, giving '75001 Paris' and then '(France)'.
                return Sql.Expression.People.Desc.City.ToString(_Alias, _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleCityMultipleLinesDesc") : "", "\n");
              }

              public MultipleLines() {}
            }
          }
        }

        public class Aggregate
        {
          public Aggregate() {}
          
          /// <summary>
          /// Counts PEOPLE rows for one file as a scalar subquery. It refers to [USERFILE].[Id]
          /// without selecting from USERFILE, so it must be placed in a query where [USERFILE] is
          /// in scope.
          /// </summary>
          public class Count
          {
            public static string ToString()
            {
              return ToString(true, "", "");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "", "");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName, "");
            }
            /// <summary>
            /// Here the second string is a WHERE condition, not an alias name: ToString(true, "x")
            /// binds to this overload, while ToString("x") binds to the alias overload.
            /// </summary>
            public static string ToString(bool _Alias, string _Expression)
            {
              return ToString(_Alias, "", _Expression);
            }
            public static string ToString(bool _Alias, string _AliasName, string _Expression)
            {
              // The extra condition is joined with AND only when it is non-empty, so a condition
              // "[PEOPLE].[City] = 'Paris'" gives WHERE [PEOPLE].[Id_File] = [USERFILE].[Id] AND
              // [PEOPLE].[City] = 'Paris'. COALESCE turns a NULL subquery result into 0.
              string szRet = "COALESCE((SELECT COUNT(DISTINCT [PEOPLE].[Id]) " +
                              Sql.Expression.People.Command.From.ToString() + " " +
                              "WHERE [PEOPLE].[Id_File] = [USERFILE].[Id]" + (_Expression != string.Empty ? " AND " : "") + _Expression + "), 0)";
              // Goes through Sql.Alias rather than appending directly, so a bare name such as
              // "Total" gets " as " added in front; the default is " as PeopleCount".
              szRet += _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PeopleCount") : "";

              return szRet;
            }

            public Count() {}
          }
        }
      }

      /// <summary>
      /// Pieces for the ITEM table and its related data: the item list, linked parties, statuses
      /// and alarm filters.
      /// </summary>
      public class Item
      {
        public Item() {}

        public class Command
        {
          public Command() {}
          
          public class Select
          {
            /// <summary>
            /// The From piece joins ITEMPEOPLELIST and PEOPLE, which gives one row per linked
            /// party. None of the columns listed here changes from one party to the next, so
            /// DISTINCT folds those rows back to one row per item. Party names come from the
            /// Item.People.Desc subquery instead, aliased PeopleDesc, which needs [ITEM] to be in
            /// scope.
            /// </summary>
            public static string ToString()
            {
              return "SELECT DISTINCT " +
                      "[ITEM].[Id], " +
                      "[ITEM].[Id_File], " +
                      "[ITEM].[Id_Category], " +
                      "[ITEM].[Id_Location], " +
                      "[ITEM].[Code], " +
                      "[ITEM].[Reference], " +
                      "[ITEM].[Title], " +
                      "[ITEM].[NoContract], " +
                      "[ITEM].[SignDate], " +
                      "[ITEM].[StartDate], " +
                      "[ITEM].[TermDate], " +
                      "[ITEM].[Length_Month], " +
                      "[ITEM].[TacitRenewal], " +
                      "[ITEM].[Alarm_Active], " +
                      "[ITEM].[Alarm_Month], " +
                      "[ITEM].[AnnualCost], " +
                      "[ITEM].[Medium], " +
                      "[ITEM].[Origin], " +
                      "[ITEM].[Author], " +
                      "[ITEM].[Condition], " +
                      "[ITEM].[Keyword], " +
                      "[ITEM].[Description], " +
                      "[ITEM].[Comment], " +
                      "[ITEM].[Misc01], " +
                      "[ITEM].[Misc02], " +
                      "[ITEM].[Misc03], " +
                      "[ITEM].[Misc04], " +
                      "[ITEM].[Misc05], " +
                      "[ITEM].[Misc06], " +
                      "[ITEM].[Misc07], " +
                      "[ITEM].[Misc08], " +
                      "[ITEM].[Misc09], " +
                      "[ITEM].[Misc10], " +
                      "[ITEM].[Misc11], " +
                      "[ITEM].[Misc12], " +
                      "[ITEM].[Add_Date], " +
                      "[ITEM].[Mod_Date], " +
                      "[STATUS].[BackGroundColor] as StatusColor, " +
                      "[STATUS].[Title] as StatusTitle, " +
                      Sql.Expression.Item.Desc.Category.ToString() + ", " +
                      Sql.Expression.Item.Desc.Location.ToString() + ", " +
                      Sql.Expression.Item.Desc.LengthMonth.ToString() + ", " +
                      Sql.Expression.Item.People.Desc.ToString();
            }
          }

          public class From
          {
            public static string ToString()
            {
              // Every join is a LEFT JOIN, so an item with no status, category, location or party
              // still appears, with NULL in the joined columns. Item.Aggregate.Count reuses this
              // text, so its conditions can test any joined table, as the alarm filter does with
              // [STATUS].
              return "FROM [ITEM] " +
                      "LEFT JOIN [CUSTOMLAB] ON [ITEM].[Id_File] = [CUSTOMLAB].[Id_File] " +
                      "LEFT JOIN [STATUS] ON [STATUS].[Id] = [ITEM].[Id_Status] " +
                      "LEFT JOIN [TREE_CATEGORY] ON [TREE_CATEGORY].[Id]=[ITEM].[Id_Category] " +
                      "LEFT JOIN [TREE_LOCATION] ON [TREE_LOCATION].[Id]=[ITEM].[Id_Location] " +
                      "LEFT JOIN [ITEMPEOPLELIST] ON [ITEMPEOPLELIST].[Id_Item]=[ITEM].[Id] " +
                      "LEFT JOIN [PEOPLE] ON [ITEMPEOPLELIST].[Id_People]=[PEOPLE].[Id]";
            }

            public From() {}
          }

          public class OrderBy
          {
            public static string ToString()
            {
              return "ORDER BY [ITEM].[Code], [ITEM].[Designation], [ITEM].[Title]";
            }

            public OrderBy() {}
          }
        }

        public class Desc
        {
          public Desc() {}

          public class LengthMonth
          {
            public static string ToString()
            {
              return ToString(true, "");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName);
            }
            public static string ToString(bool _Alias, string _AliasName)
            {
              // Appends the French word for months, so 12 gives '12 mois'. In SQLite a NULL length
              // makes the whole value NULL.
              string szRet = "[ITEM].[Length_Month] || ' mois'";
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as ItemLengthMonthDesc") : "";

              return szRet;
            }

            public LengthMonth() {}
          }

          public class Category
          {
            public static string ToString()
            {
              return ToString(true, "");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName);
            }
            public static string ToString(bool _Alias, string _AliasName)
            {
              // Full path of the item's category node, taken from the joined tree table; it is
              // NULL when no category matches.
              string szRet = "[TREE_CATEGORY].[NodeFullPath]";
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as CategoryDesc") : "";

              return szRet;
            }
            public Category() {}
          }

          public class Location
          {
            public static string ToString()
            {
              return ToString(true, "");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName);
            }
            public static string ToString(bool _Alias, string _AliasName)
            {
              // Works like Category but reads the location tree; it is NULL when no location
              // matches.
              string szRet = "[TREE_LOCATION].[NodeFullPath]";
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as LocationDesc") : "";

              return szRet;
            }

            public Location() {}
          }
        }

        public class Aggregate
        {
          public Aggregate() {}
          
          /// <summary>
          /// Counts items for one file. Like the People count, it needs [USERFILE] in scope in the
          /// enclosing query, and its (bool, string) overload takes a WHERE condition rather than
          /// an alias name.
          /// </summary>
          public class Count
          {
            public static string ToString()
            {
              return ToString(true, "", "");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "", "");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName, "");
            }
            public static string ToString(bool _Alias, string _Expression)
            {
              return ToString(_Alias, "", _Expression);
            }
            public static string ToString(bool _Alias, string _AliasName, string _Expression)
            {
              // COUNT(DISTINCT) matters here because the reused FROM joins parties: an item with
              // three linked parties appears on three rows but is counted once.
              string szRet = "COALESCE((SELECT COUNT(DISTINCT [ITEM].[Id]) " +
                              Sql.Expression.Item.Command.From.ToString() + " " +
                              "WHERE [ITEM].[Id_File] = [USERFILE].[Id]" + (_Expression != string.Empty ? " AND " : "") + _Expression + "), 0)";
              szRet += _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ItemCount") : "";

              return szRet;
            }

            public Count() {}
          }
        }

        public class People
        {
          public People() {}
          
          public class Command
          {
            public Command() {}

            public class Select
            {
              public static string ToString()
              {
                // Returns one row per item–party link, with the party's descriptions from the
                // PEOPLE join. CompanyName is built with an empty label, so its column holds only
                // the company name, or '' when there is none. All other description columns keep
                // their default aliases.
                return "SELECT DISTINCT " +
                        "[ITEMPEOPLELIST].[Id], " +
                        "[ITEMPEOPLELIST].[Id_File], " +
                        "[ITEMPEOPLELIST].[Id_Item], " +
                        "[ITEMPEOPLELIST].[Id_People], " +
                        "[ITEMPEOPLELIST].[Pos], " +
                        "[ITEMPEOPLELIST].[Description], " +
                        "[ITEMPEOPLELIST].[Comment], " +
                        Sql.Expression.People.Desc.ToString() + ", " +
                        Sql.Expression.People.Desc.CompanyName.ToString(true, "", "") + ", " +
                        Sql.Expression.People.Desc.Address.ToString() + ", " +
                        Sql.Expression.People.Desc.CompleteAddress.ToString() + ", " +
                        Sql.Expression.People.Desc.City.ToString() + ", " +
                        Sql.Expression.People.Desc.Email.ToString() + ", " +
                        Sql.Expression.People.Desc.Email1.ToString() + ", " +
                        Sql.Expression.People.Desc.Phone.ToString() + ", " +
                        Sql.Expression.People.Desc.Phone1.ToString() + ", " +
                        Sql.Expression.People.Desc.Phone2.ToString() + ", " +
                        Sql.Expression.People.Desc.Fax.ToString();
              }
            }

            public class From
            {
              public static string ToString()
              {
                // The LEFT JOIN keeps a link row even when no PEOPLE row matches; the PEOPLE
                // columns are then NULL inside the description expressions.
                return "FROM [ITEMPEOPLELIST] " +
                        "LEFT JOIN [PEOPLE] ON [ITEMPEOPLELIST].[Id_People]=[PEOPLE].[Id]";
              }

              public From() {}
            }

            public class OrderBy
            {
              public static string ToString()
              {
                // Sorts by the output column PeopleDesc, which exists only because the Select
                // above calls People.Desc.ToString() with its default alias; changing that alias
                // means changing this clause too.
                return "ORDER BY [PeopleDesc]";
              }

              public OrderBy() {}
            }
          }

          /// <summary>
          /// Unlike Sql.Expression.People.Desc, which describes one PEOPLE row, this class joins
          /// every party linked to the current [ITEM] row into one text.
          /// </summary>
          public class Desc
          {
            public static string ToString()
            {
              return ToString(true, "");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName);
            }
            public static string ToString(bool _Alias, string _AliasName)
            {
              // Sets the default separator "; " for the shorter overloads above.
              return ToString(_Alias, _AliasName, "; ");
            }
            public static string ToString(bool _Alias, string _AliasName, string _Separator)
            {
              // This correlated subquery needs an outer [ITEM] row. It lists all parties of that
              // contract in one text, joined by the separator, for example "Acme; Martin Paul".
              // Each name follows the same company-first rule as the single party description. The
              // names are ordered by position in an inner query, before they are joined.
              string szRet = "(SELECT GROUP_CONCAT([PeopleName], '" + _Separator + "') FROM (SELECT CASE WHEN CompanyName != '' THEN CompanyName ELSE trim(Civility || ' ' || Name || ' ' || ForeName) END AS [PeopleName] FROM [ITEMPEOPLELIST] LEFT JOIN [PEOPLE] ON [PEOPLE].[Id]=[ITEMPEOPLELIST].[Id_People] WHERE [ITEMPEOPLELIST].[Id_Item]=[ITEM].[Id] ORDER BY [ITEMPEOPLELIST].[Pos]))";
              // The default alias PeopleDesc matches the single-party description, so the ITEM
              // list and the PEOPLE list expose party text under the same column name.
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleDesc") : "";

              return szRet;
            }

            public Desc() {}
          }
        }
        
        public class Status
        {
          public Status() {}

          public class Command
          {
            public Command() {}
            
            public class Select
            {
              public static string ToString()
              {
                // Lists the status columns, including both colours; the ITEM select takes only the
                // background colour and the title from this table.
                return "SELECT DISTINCT " +
                        "[STATUS].[Id], " +
                        "[STATUS].[Id_File], " +
                        "[STATUS].[Title], " +
                        "[STATUS].[BackGroundColor], " +
                        "[STATUS].[TextColor], " +
                        "[STATUS].[Comment]";
              }
            }
            
            public class From
            {
              public static string ToString()
              {
                return "FROM [STATUS]";
              }

              public From() {}
            }

            public class OrderBy
            {
              public static string ToString()
              {
                // Statuses are sorted by Id, so they follow the order of their keys rather than
                // their titles.
                return "ORDER BY [STATUS].[Id]";
              }

              public OrderBy() {}
            }
          }

          public class Desc
          {
            public static string ToString()
            {
              return ToString(true, "");
            }
            public static string ToString(bool _Alias)
            {
              return ToString(_Alias, "");
            }
            public static string ToString(string _AliasName)
            {
              return ToString(true, _AliasName);
            }
            public static string ToString(bool _Alias, string _AliasName)
            {
              return ToString(_Alias, _AliasName, "; ");
            }
            public static string ToString(bool _Alias, string _AliasName, string _Separator)
            {
              // Only the title is used as the description, under the default alias " as
              // StatusDesc".
              string szRet = "[STATUS].[Title]";
              szRet += _Alias ? (_AliasName != string.Empty ? _AliasName : " as StatusDesc") : "";

              return szRet;
            }
            public Desc() {}
          }
        }
        
        public class Alarm
        {
          public Alarm() {}
          
          public class Command
          {
            public Command() {}
            
            public class Where
            {
              public static string ToString()
              {
                // Matches items whose [STATUS].[Tag] is 2, whose alarm is switched on, and whose
                // alarm start lies before now. The alarm start is the term date moved back by
                // Alarm_Month times 30 days, so Alarm_Month 3 builds the SQLite modifier '-90
                // day'. The text refers to both [STATUS] and [ITEM], so it needs Item.Command.From
                // or the same joins. DateTime.Now is read each time this method runs.
                return "[STATUS].[Tag]=2 AND [ITEM].[Alarm_Active]=1 AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("date([ITEM].[TermDate], '-' || ([ITEM].[Alarm_Month] * 30) || ' day')", "<", System.DateTime.Now);
              }

              public Where() {}
              
              public class Current
              {
                public static string ToString()
                {
                  // Adds the condition that the term date is still after now, so it matches
                  // alarmed items whose term has not yet been reached.
                  return Sql.Expression.Item.Alarm.Command.Where.ToString() + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[ITEM].[TermDate]", ">", System.DateTime.Now);
                }

                public Current() {}
              }
              
              public class Term
              {
                public static string ToString()
                {
                  // Adds the condition that the term date is before now, so it matches alarmed
                  // items whose term has already passed.
                  return Sql.Expression.Item.Alarm.Command.Where.ToString() + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[ITEM].[TermDate]", "<", System.DateTime.Now);
                }

                public Term() {}
              }
            }
          }

          public class Aggregate
          {
            public Aggregate() {}
            
            public class Count
            {
              public static string ToString()
              {
                return ToString(true, "", "");
              }
              public static string ToString(bool _Alias)
              {
                return ToString(_Alias, "", "");
              }
              public static string ToString(string _AliasName)
              {
                return ToString(true, _AliasName, "");
              }
              public static string ToString(bool _Alias, string _Expression)
              {
                return ToString(_Alias, "", _Expression);
              }
              public static string ToString(bool _Alias, string _AliasName, string _Expression)
              {
                // Calls the item count with false and the alarm filter as one string, which binds
                // to the (bool, string) overload, so the filter is used as a WHERE condition. A
                // caller condition is appended with AND only when it is non-empty:
                // "[ITEM].[Id_Category]=5" gives the file match, then the alarm filter, then AND
                // [ITEM].[Id_Category]=5. The alias is added once here, defaulting to " as
                // ItemAlarmCount".
                string szRet = Sql.Expression.Item.Aggregate.Count.ToString(false, Sql.Expression.Item.Alarm.Command.Where.ToString() + (_Expression != string.Empty ? " AND " : "") + _Expression);
                szRet += _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ItemAlarmCount") : "";

                return szRet;
              }

              public Count() {}

              public class Current
              {
                public static string ToString()
                {
                  return ToString(true, "", "");
                }
                public static string ToString(bool _Alias)
                {
                  return ToString(_Alias, "", "");
                }
                public static string ToString(string _AliasName)
                {
                  return ToString(true, _AliasName, "");
                }
                public static string ToString(bool _Alias, string _Expression)
                {
                  return ToString(_Alias, "", _Expression);
                }
                public static string ToString(bool _Alias, string _AliasName, string _Expression)
                {
                  // Builds the count the same way with the Current filter, defaulting to " as
                  // CurrentItemAlarmCount".
                  string szRet = Sql.Expression.Item.Aggregate.Count.ToString(false, Sql.Expression.Item.Alarm.Command.Where.Current.ToString() + (_Expression != string.Empty ? " AND " : "") + _Expression);
                  szRet += _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as CurrentItemAlarmCount") : "";

                  return szRet;
                }

                public Current() {}
              }

              public class Term
              {
                public static string ToString()
                {
                  return ToString(true, "", "");
                }
                public static string ToString(bool _Alias)
                {
                  return ToString(_Alias, "", "");
                }
                public static string ToString(string _AliasName)
                {
                  return ToString(true, _AliasName, "");
                }
                public static string ToString(bool _Alias, string _Expression)
                {
                  return ToString(_Alias, "", _Expression);
                }
                public static string ToString(bool _Alias, string _AliasName, string _Expression)
                {
                  // Builds the count the same way with the Term filter, defaulting to " as
                  // TermItemAlarmCount".
                  string szRet = Sql.Expression.Item.Aggregate.Count.ToString(false, Sql.Expression.Item.Alarm.Command.Where.Term.ToString() + (_Expression != string.Empty ? " AND " : "") + _Expression);
                  szRet += _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as TermItemAlarmCount") : "";

                  return szRet;
                }

                public Term() {}
              }
            }
          }
        }
      }
    }
  }
}
