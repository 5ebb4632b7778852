/*
 * Builds an Access DDL script from a diagram. Export writes a CREATE TABLE for each entity that is
 * not a discriminator, followed by that table's ALTER TABLE ... CHECK statements. It then writes
 * ALTER TABLE ... FOREIGN KEY statements for the relationships. Every generator appends to one
 * shared StringBuilder, so the order of calls sets the order of the script. All physical names and
 * settings are read under the "Access" driver key and passed through AccessUtils.GetSafeName.
 */
using ERConstructor.ER.Geometry;
using ERConstructor.ER.Logic;
using ERConstructor.ER.Logic.Layers.Physical.Domain;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ERConstructor.Exporters.SQL {
    class AccessSqlExporter {
        #region GenerateSql
        /// <summary>
        /// Appends nothing when the domain has no default value. Trim changes the string if either
        /// end has a quote, so a value already starting or ending with the quote is left alone.
        /// Example: for a String domain, abc becomes "abc" and "abc" stays as it is; for a Datetime
        /// domain, x becomes #x#. Values of other categories are appended as they are.
        /// </summary>
        public static void GenerateColumnDefaultSql (ERDomainLogic domain, StringBuilder sbSQL) {
            PhysicalAccessDomain d = (PhysicalAccessDomain) domain.Physical ["Access"];
            if (d.HasDefaultValue) {
                string defaultValue = d.DefaultValue;
                switch (domain.Category) {
                    case "String":
                        if (defaultValue.Trim (new char [] {'\"'}) == defaultValue) { // no prefix string is found
                            defaultValue = "\"" + defaultValue + "\"";
                        }
                        break;
                    case "Datetime":
                        if (defaultValue.Trim (new char [] {'#'}) == defaultValue) { // no prefix string is found
                            defaultValue = "#" + defaultValue + "#";
                        }
                        break;
                }
                sbSQL.Append (" DEFAULT " + defaultValue);
            }
        }

        /// <summary>
        /// Names of the attributes that SliceAttributeList(true) returns, in its order; the PK
        /// constraint and the comma logic in GenerateEntitySql both use this list.
        /// </summary>
        public static List<string> GetEntityPKNames (EREntityLogic entity) {
            List<string> PKs = new List<string> ();
            ERAttributesList pk = entity.SliceAttributeList (true);
            foreach (ERAttributeLogic a in pk) {
                PKs.Add (AccessUtils.GetSafeName (a.Physical ["Access"].Name));
            }
            return PKs;
        }

        /// <summary>
        /// Writes nothing when the list is empty. The line has no trailing comma because it is
        /// always the last item in the table body.
        /// </summary>
        public static void GeneratePKConstraintSql (EREntityLogic entity, StringBuilder sbSQL) {
            List<string> pk = GetEntityPKNames (entity);
            if (pk.Count > 0) {
                sbSQL.Append ("    CONSTRAINT ");
                sbSQL.Append (AccessUtils.GetSafeName ("PK_" + entity.Physical ["Access"].Name));
                sbSQL.Append (" PRIMARY KEY (");
                sbSQL.Append (string.Join (", ", pk.ToArray ()));
                sbSQL.Append (")\r\n");
            }
        }

        /// <summary>
        /// CONSTRAINT EmployeeRuleZip
        /// CHECK (
        ///   -- Cast Zipcode to int and check it is between min and max. 
        ///   CAST(Zipcode as Int) BETWEEN 1 AND 99929   
        /// );
        /// </summary>
        public static void GenerateCheckConstraintsSql (EREntityLogic entity, StringBuilder sbSQL) {
            string tableName = AccessUtils.GetSafeName (entity.Physical ["Access"].Name);
            bool needNewLine = false;
            foreach (ERAttributeLogic a in entity.AttributeList) {
                // The rule name follows the pattern Table_Column_Rule, passed through GetSafeName.
                string ruleName = AccessUtils.GetSafeName (entity.Physical ["Access"].Name + "_" + a.Physical ["Access"].Name + "_Rule");
                string rule = a.Domain.Physical ["Access"].ConstraintConditions;
                // Attributes whose domain has no condition get no statement.
                if (rule != "") {
                    // The condition is written right after the column name, so it must be the tail
                    // of a predicate. Example: column Zip with the rule "BETWEEN 1 AND 99929"
                    // gives CHECK (Zip BETWEEN 1 AND 99929).
                    sbSQL.AppendFormat (
@"ALTER TABLE {0}
    ADD CONSTRAINT {1}
    CHECK ({2});
", tableName, ruleName, AccessUtils.GetSafeName (a.Physical ["Access"].Name) + " " + rule
                    );
                    needNewLine = true;
                }
            }
            // The blank line separates the group from the next table only when at least one CHECK
            // statement was written.
            if (needNewLine) {
                sbSQL.Append ("\r\n");
            }
        }

        /// <summary>
        /// The prefix is joined to the name before GetSafeName runs. In this file the method is
        /// called only with isForeignKey false and an empty prefix.
        /// </summary>
        public static void GenerateAttrDefenitionSql (ERAttributeLogic attr, bool isForeignKey, string attrPrefix, StringBuilder sbSQL) {
            // {0,-30} - minimum space to display attribute name is 30 chars
            sbSQL.AppendFormat ("    {0,-30}", AccessUtils.GetSafeName (attrPrefix + attr.Physical ["Access"].Name));
            string datatype = attr.Domain.GetFullDatatypeDefinition ("Access");
            if (isForeignKey) {
                // For a foreign-key column, an Autoincrement type is written as INTEGER.
                if (datatype == "Autoincrement") {
                    datatype = "INTEGER";
                }
            }
            sbSQL.Append (datatype);
            GenerateColumnDefaultSql (attr.Domain, sbSQL);
            if (attr.NotNull) {
                sbSQL.Append (" NOT NULL");
            }
        }

        public static void GenerateEntitySql (EREntityLogic entity, StringBuilder sbSQL) {
            // An entity with no attributes gets no table and no CHECK statements.
            if (entity.AttributeList.Count == 0) {
                return; // only for empty entities
            }

            sbSQL.Append ("CREATE TABLE " + AccessUtils.GetSafeName (entity.Physical ["Access"].Name) + " (\r\n");
            foreach (ERAttributeLogic a in entity.AttributeList) {
                GenerateAttrDefenitionSql (a, false, "", sbSQL);
                // Every column but the last gets a comma, and the last one gets one too when a PK
                // constraint line follows. Example: columns A and B with a key give "A," and "B,"
                // and then the CONSTRAINT line.
                if (!a.IsLast () || GetEntityPKNames(entity).Count>0) {
                    sbSQL.Append (",");
                }
                sbSQL.Append ("\r\n");
            }
            // Primary key
            GeneratePKConstraintSql (entity, sbSQL);
            sbSQL.Append (");\r\n\r\n"); // end of table definition

            // Constraints
            GenerateCheckConstraintsSql (entity, sbSQL);
        }

        //----------------------------Relationships generation------------------------------------
        public static void GenerateRelationshipsSql (ERDiagramLogic diagram, StringBuilder sbSQL) {
            // Writes one FOREIGN KEY statement for each relationship that has key columns.
            foreach (ERRelationshipLogic rel in diagram.RelationshipList) {
                List<string> fk1 = new List<string> ();
                string childEntityName, parentEntityName, fkName1;
                if (!rel.IsDiscriminatorRelationship ()) {
                    // Self-relationships and many-to-many relationships produce no foreign key.
                    if (rel.ParentEntity == rel.ChildEntity || rel.Cardinality == ERCardinality.ManyToMany) {
                        continue;
                    }
                    childEntityName = AccessUtils.GetSafeName (rel.ChildEntity.Physical ["Access"].Name);
                    parentEntityName = AccessUtils.GetSafeName (rel.ParentEntity.Physical ["Access"].Name);
                    fkName1 = AccessUtils.GetSafeName (rel.ChildEntity.Physical ["Access"].Name + "_" + rel.ParentEntity.Physical ["Access"].Name + "_FK_Rule");
                    // For each key attribute of the parent, GetAttrFK finds the matching
                    // foreign-key attribute in the child.
                    ERAttributesList attrFK1 = rel.ParentEntity.SliceAttributeList (true);
                    foreach (ERAttributeLogic attr in attrFK1) {
                        fk1.Add (AccessUtils.GetSafeName (rel.GetAttrFK (attr.ID).Physical ["Access"].Name));
                    }
                } else { // Parent is PK, hence Parent Relationship = Discriminator.ParentRelationship
                    // In the discriminator case, the key points from this relationship's child
                    // straight to the discriminator's grandparent. Each column is found in two
                    // steps: first from the grandparent's key to the parent's copy of it, then
                    // from that copy to the child's copy.
                    ERDiscriminatorLogic disc = rel.FindDiscriminator ();
                    // The discriminator's own parent relationship is skipped.
                    if (rel.ID == disc.parentRelationshipID) { // for lowest sibling hide FK relationship to discriminator
                        continue;
                    }
                    ERRelationshipLogic rel1 = rel;             // this    == Parent
                    ERRelationshipLogic rel2 = disc.ParentRelationship; // Parent of this == Grandparent
                    childEntityName = AccessUtils.GetSafeName (rel1.ChildEntity.Physical ["Access"].Name);
                    parentEntityName = AccessUtils.GetSafeName (rel2.ParentEntity.Physical ["Access"].Name);
                    fkName1 = AccessUtils.GetSafeName (rel1.ChildEntity.Physical ["Access"].Name + "_" + rel2.ParentEntity.Physical ["Access"].Name + "_FK_Rule");
                    ERAttributesList attrFK1 = rel2.ParentEntity.SliceAttributeList (true);
                    foreach (ERAttributeLogic attr in attrFK1) {
                        fk1.Add (AccessUtils.GetSafeName (rel1.GetAttrFK (rel2.GetAttrFK (attr.ID).ID).Physical ["Access"].Name));
                    }
                }
                List<string> actions = new List<string> ();
                ERRIAction action;
                // When a key is missing, TryGetValue sets action to the enum's default value; the
                // second lookup overwrites the first result.
                rel.RIActions.TryGetValue ("ParentUpdate", out action);
                if (action == ERRIAction.Cascade) { actions.Add ("ON UPDATE CASCADE"); }
                if (action == ERRIAction.SetNull) { actions.Add ("ON UPDATE SET NULL"); }
                rel.RIActions.TryGetValue ("ParentDelete", out action);
                if (action == ERRIAction.Cascade) { actions.Add ("ON DELETE CASCADE"); }
                if (action == ERRIAction.SetNull) { actions.Add ("ON DELETE SET NULL"); }
                // Each action goes on its own indented line before the ";".
                if (fk1.Count > 0) {
                    sbSQL.AppendFormat (
@"ALTER TABLE {0}
    ADD CONSTRAINT {1}
    FOREIGN KEY ({2})
    REFERENCES {3}{4};
",
                    childEntityName,
                    fkName1,
                    string.Join (",", fk1.ToArray ()),
                    parentEntityName,
                    (actions.Count == 0) ? "" : "\r\n    " + string.Join ("\r\n    ", actions.ToArray ())
                    );
                }
            }
        }

        /// <summary>
        /// All tables are written before any foreign key, so each ALTER TABLE in the relationship
        /// section refers to tables created earlier in the script.
        /// </summary>
        public static string Export (ERDiagramLogic diagram) {
            StringBuilder sbSQL = new StringBuilder ();
            foreach (EREntityLogic e in diagram.EntityList) {
                if (!e.IsDiscriminator ()) {
                    GenerateEntitySql (e, sbSQL);
                }
            }
            GenerateRelationshipsSql (diagram, sbSQL);
            return sbSQL.ToString ();
        }
        #endregion
    }
}
